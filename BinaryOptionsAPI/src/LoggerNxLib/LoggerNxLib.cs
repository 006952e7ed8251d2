using System;
using System.IO;
using StructNxLib;

namespace LoggerNxLib
{
    public class LoggerNxLib
    {
        private string sLogFile;

        public LoggerNxLib(LoggerNxINI oLoggerINI, DBConfigNxINI oDBConfig, String Logger)
        {
            String sFolder = oLoggerINI.LogPath ?? "";
            if (sFolder != "")
                Directory.CreateDirectory(sFolder);
            sLogFile = Path.Combine(sFolder, Logger + ".log");
        }

        public void logMsg(String sMsg, LogItemSeverity oSeverity)
        {
            lock (typeof(LoggerNxLib))
            {
                File.AppendAllText(sLogFile, DateTime.Now.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss") + " " + oSeverity + " " + sMsg + Environment.NewLine);
            }
        }
    }
}
