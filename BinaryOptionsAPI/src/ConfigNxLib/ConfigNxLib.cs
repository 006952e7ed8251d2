using System;
using System.IO;
using StructNxLib;

namespace ConfigNxLib
{
    public class ConfigNxLib
    {
        public LoggerNxINI oLogger = new LoggerNxINI();
        public DBConfigNxINI oDBConfig = new DBConfigNxINI();
        public string oMT_DLL_Path;

        public ConfigNxLib(String sConfigFile)
        {
            if (!File.Exists(sConfigFile))
                sConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(sConfigFile.Replace('\\', '/')));
            String sSection = "";
            foreach (String sRaw in File.ReadAllLines(sConfigFile))
            {
                String sLine = sRaw.Trim();
                if (sLine.StartsWith("[") && sLine.EndsWith("]"))
                    sSection = sLine.Substring(1, sLine.Length - 2).ToUpper();
                int iEq = sLine.IndexOf('=');
                if (iEq <= 0 || sLine.StartsWith(";"))
                    continue;
                String sKey = sLine.Substring(0, iEq).Trim(), sValue = sLine.Substring(iEq + 1).Trim();
                if (sSection == "LOGGER" && sKey == "LogPath") oLogger.LogPath = sValue;
                if (sSection == "DATABASE" && sKey == "DataSource") oDBConfig.DataSource = sValue;
                if (sSection == "DATABASE" && sKey == "UserID") oDBConfig.UserID = sValue;
                if (sSection == "DATABASE" && sKey == "Password") oDBConfig.Password = sValue;
                if (sSection == "DATABASE" && sKey == "InitialCataLog") oDBConfig.InitialCataLog = sValue;
                if (sSection == "MT" && sKey == "MT_DLL_Path") oMT_DLL_Path = sValue;
            }
        }
    }
}
