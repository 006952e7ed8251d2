using System;
using System.Data;
using System.Data.SqlClient;
using StructNxLib;

namespace Tradersoom
{
    public partial class Tradersoom
    {
        private string connString = "";
        private string sMT_DLL_Path;
        LoggerNxLib.LoggerNxLib oLogMsg = null;
        SqlConnection oConnection = null;
        CoupanNx.CoupanNx oCoupanNx = null;

        public Tradersoom(LoggerNxINI oLoggerINI, DBConfigNxINI oDBConfig, string MT_DLL_Path)
        {
            sMT_DLL_Path = MT_DLL_Path;
            oLogMsg = new LoggerNxLib.LoggerNxLib(oLoggerINI, oDBConfig, "Tradersoom");
            if (oDBConfig.DataSource != null)
            {
                SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder
                {
                    DataSource = oDBConfig.DataSource,
                    UserID = oDBConfig.UserID,
                    Password = oDBConfig.Password,
                    InitialCatalog = oDBConfig.InitialCataLog,
                    IntegratedSecurity = false,
                    ConnectTimeout = 30
                };
                connString = sb.ConnectionString;
                oLogMsg.logMsg("Initialize(): " + sb.DataSource + " " + sb.InitialCatalog, LogItemSeverity.DEBUG);
                InitializeDB();
            }
            oCoupanNx = new CoupanNx.CoupanNx(oLoggerINI, oDBConfig, "CoupanNx");
        }

        private void InitializeDB()
        {
            try
            {
                oConnection = new SqlConnection(connString);
                oConnection.Open();
                oLogMsg.logMsg("InitializeDB: Database connected ", LogItemSeverity.INFORMATION);
            }
            catch (System.Exception e)
            {
                oLogMsg.logMsg("InitializeDB: " + e.Message.ToString(), LogItemSeverity.ERROR);
            }
        }

        // oParams: parameter name and value pairs, "@Name", value, ...
        private SqlCommand MakeCommand(String sSQL, object[] oParams)
        {
            if (oConnection.State != ConnectionState.Open) InitializeDB();
            SqlCommand command = new SqlCommand(sSQL, oConnection);
            for (int iLoop = 0; iLoop + 1 < oParams.Length; iLoop += 2)
                command.Parameters.Add((String)oParams[iLoop], oParams[iLoop + 1]);
            return command;
        }

        private int ExecSQL(String sSQL, params object[] oParams)
        {
            using (SqlCommand command = MakeCommand(sSQL, oParams))
                return command.ExecuteNonQuery();
        }

        private object ExecScalar(String sSQL, params object[] oParams)
        {
            using (SqlCommand command = MakeCommand(sSQL, oParams))
                return command.ExecuteScalar();
        }

        // Deletes the row of sTable whose sIDColumn is ID; sWhat names the row in the user's message
        private Ret_BOOL DeleteByID(String sTable, String sIDColumn, object ID, String sWhat)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                oRet.Result = ExecSQL("Delete from " + sTable + " where [" + sIDColumn + "] = @ID", "@ID", ID) > 0;
                oRet.MSG_USER = oRet.Result ? sWhat + " Deleted Successfully " : sWhat + " Id Not Valid ";
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("Delete " + sWhat + " " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        private void ReadRows(String sSQL, Action<SqlDataReader> oReadRow, params object[] oParams)
        {
            using (SqlCommand command = MakeCommand(sSQL, oParams))
            using (SqlDataReader oReader = command.ExecuteReader())
            {
                while (oReader.Read())
                    oReadRow(oReader);
            }
        }
    }
}
