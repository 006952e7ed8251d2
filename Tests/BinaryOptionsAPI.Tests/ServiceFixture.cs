using System;
using System.IO;
using BinaryOptionsAPI;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BinaryOptionsAPI.Tests
{
    // A fresh SQLite file from BinaryOptions.sql, a Config.INI beside the program pointing at it, and the service as the program joins it.
    public static class ServiceFixture
    {
        // The folder of the last service's database, logs and MetaTrader files (trades.csv)
        public static String Folder;

        public static BinaryOptionsALL NewService()
        {
            String sFolder = Folder = Path.Combine(Path.GetTempPath(), "BinaryOptionsAPI.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sFolder);
            String sDB = Path.Combine(sFolder, "BinaryOptions.db");
            using (SqliteConnection oConnection = new SqliteConnection("Data Source=" + sDB))
            {
                oConnection.Open();
                using (SqliteCommand oCommand = new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "BinaryOptions.sql")), oConnection))
                    oCommand.ExecuteNonQuery();
            }
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.INI"),
                "[LOGGER]\nLogPath=" + Path.Combine(sFolder, "logs") + "\n[DATABASE]\nDataSource=" + sDB + "\nUserID=sa\nPassword=\nInitialCataLog=BinaryOptions\n[MT]\nMT_DLL_Path=" + sFolder + "\n");
            return new BinaryOptionsALL();
        }
    }
}
