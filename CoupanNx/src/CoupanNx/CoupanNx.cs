/*
 * Manages discount coupons stored in tbl_Rule_Coupan and keeps two in-memory Hashtable caches of
 * them, one keyed by upper-cased coupon code and one by the BonusCID row ID. The constructor opens
 * one shared SqlConnection and fills both caches from a full table read. Add, update and delete
 * write to the table and then call RefreshCoupan, which reloads the affected row into both caches.
 * GENERATE_AFTER_COUPAN_VALUE prices an amount against the cached coupon alone, marking single-use
 * coupons USED first in memory and then in the table. Methods catch exceptions, log them and
 * return a default result, while the constructor's catch discards them without logging.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using StructNxLib;
using System.Data;

namespace CoupanNx
{
    public class CoupanNx
    {
        /// <summary>
        /// Stays empty when the configuration has no DataSource, in which case no connection is
        /// ever opened.
        /// </summary>
        private string connString = "";
        LoggerNxLib.LoggerNxLib oLogMsg = null;
        
        
        /// <summary>
        /// Every query in the class runs on this one connection, and MultipleActiveResultSets is
        /// turned on for it when the connection string is built.
        /// </summary>
        SqlConnection oConnection = null;
        /// <summary>
        /// Maps upper-cased coupon code to its COUPANx_GET, so lookups by code ignore case; when
        /// the table holds the same code twice, the constructor keeps the first row read.
        /// </summary>
        Hashtable ht_Coupan = new Hashtable();
      
        /// <summary>
        /// Maps the integer BonusCID to the same COUPANx_GET object held in ht_Coupan, so both
        /// caches share one instance per coupon.
        /// </summary>
        Hashtable ht_CoupanID = new Hashtable();
        public CoupanNx(LoggerNxINI oLoggerINI , DBConfigNxINI oDBConfig, String Logger)
        {
            try
            {
                oLogMsg = new LoggerNxLib.LoggerNxLib(oLoggerINI, oDBConfig, Logger);
                // With no DataSource, oConnection stays null, GET_TRN_COUPAN throws at its
                // connection-state check and returns an empty list, and both caches start empty.
                if (oDBConfig.DataSource != null)
                {
                    SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder
                    {
                        DataSource = oDBConfig.DataSource,
                        UserID = oDBConfig.UserID,
                        Password = oDBConfig.Password,
                        InitialCatalog = oDBConfig.InitialCataLog,
                        IntegratedSecurity = false,
                        ConnectTimeout = 30,
                        MultipleActiveResultSets = true,
                        AsynchronousProcessing = true
                    };
                    connString = sb.ConnectionString;
                    oLogMsg.logMsg("Initialize(): " + sb.DataSource + " " + sb.InitialCatalog, LogItemSeverity.DEBUG);
                    InitializeDB();
                }
                
                // Reserve1 of zero means GET_TRN_COUPAN adds no WHERE clause and returns every
                // row.
                CPUx_PARAM oGet = new CPUx_PARAM();
                oGet.Reserve1 = 0;
                List<COUPANx_GET> oGetLst = GET_TRN_COUPAN(oGet);
                for (int iLoop = 0; iLoop < oGetLst.Count; iLoop++)
                {
                    COUPANx_GET oItem = oGetLst[iLoop];
                    String sCoupan = oItem.Coupan.Coupan.ToUpper();
                    if (!ht_Coupan.Contains(sCoupan))
                        ht_Coupan.Add(sCoupan, oItem);
                 
                    if (!ht_CoupanID.Contains(oItem.CoupanID))
                        ht_CoupanID.Add(oItem.CoupanID, oItem);
                }
            }
            catch (Exception)
            { }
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

        /// <summary>
        /// Inserts a coupon when no row has the given CoupanID, otherwise overwrites that row's
        /// fields, and in both cases reloads the row into the caches.
        /// </summary>
        public Ret_BOOL ADD_TRN_COUPAN(COUPANx_ADD oCoupanAdd)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
               
                // The UTC time is both the CreatedOn value written on insert and the Timestamp
                // string cached for the new coupon.
                DateTime dtTime = DateTime.Now.ToUniversalTime();
                int iCount = 0;
                String sSQL5 = "Select count(*) from tbl_Rule_Coupan with (nolock) where [BonusCID] =@BonusCID ";
                using (SqlCommand command = new SqlCommand(sSQL5, oConnection))
                {
                    command.Parameters.Add("@BonusCID", oCoupanAdd.CoupanID);
                    using (SqlDataReader oReader = command.ExecuteReader())
                    {
                        if (oReader.Read())
                        {
                            if (!oReader.IsDBNull(0))
                            {
                                iCount = Convert.ToInt32(oReader.GetValue(0));
                            }
                        }
                    }
                }

                // A missing row, including when CoupanID is zero, leads to an insert, and the
                // table then chooses the new ID.
                if (iCount <= 0)  // New Coupan 
                {
                   
                    String sSQL1 = "Insert into tbl_Rule_Coupan ([Coupan], [Amount], [Status], [Exec], [Type], [CreatedOn], [MinPay], [MaxPf] , [Comment])";
                    // The trailing SELECT makes ExecuteScalar return the identity value generated
                    // by the insert.
                    sSQL1 += " values (@Coupan, @Value, @Status, @Entry,@Type, @dtTime, @MinPay, @MaxPf, @Comment); SELECT @@IDENTITY as CoupanID ";
                    using (SqlCommand command = new SqlCommand(sSQL1, oConnection))
                    {
                        command.Parameters.Add("@Coupan", oCoupanAdd.Coupan.Coupan);
                        command.Parameters.Add("@Value", oCoupanAdd.Coupan.Value);
                        command.Parameters.Add("@Status", (int)oCoupanAdd.Coupan.Status);
                        command.Parameters.Add("@Entry", (int)oCoupanAdd.Coupan.Entry);
                        command.Parameters.Add("@Type", (int)oCoupanAdd.Coupan.Type);
                        command.Parameters.Add("@dtTime", dtTime);
                        command.Parameters.Add("@MinPay", oCoupanAdd.Coupan.MinValue);
                        command.Parameters.Add("@MaxPf", oCoupanAdd.Coupan.MaxProfit);
                        command.Parameters.Add("@Comment", oCoupanAdd.Coupan.Comment);
                       
                        int ID = Convert.ToInt32(command.ExecuteScalar());
                        if (ID > 0)
                        {
                            COUPANx_GET oNew = new COUPANx_GET();
                            oNew.Coupan = new COUPANx();
                            oNew.CoupanID = ID;
                            oNew.Coupan.Coupan = oCoupanAdd.Coupan.Coupan;
                            oNew.Coupan.Value = oCoupanAdd.Coupan.Value;
                            oNew.Coupan.Status = oCoupanAdd.Coupan.Status;
                            oNew.Coupan.Entry = oCoupanAdd.Coupan.Entry;
                            oNew.Timestamp = dtTime.ToString("yyyy-MM-dd HH:mm:ss");
                            oNew.Coupan.Type = oCoupanAdd.Coupan.Type;
                            String sCoupan = oCoupanAdd.Coupan.Coupan.ToUpper();
                            // oNew carries only some fields, but RefreshCoupan below overwrites
                            // this key with the full row, even when another coupon already held
                            // the same code.
                            if (!ht_Coupan.Contains(sCoupan))
                                ht_Coupan.Add(sCoupan, oNew);
                            RefreshCoupan(ID);
                        }
                        oRet.Result = true;
                        oRet.MSG_USER = "Coupan Added Sucecssfully ";
                    }
                }

                else // Existing Coupan
                {
                    
                    String sSQL1 = "Update tbl_Rule_Coupan set [Coupan] = @Coupan, [Amount] = @Value, [Status] = @Status, [Exec] = @Entry,[Type] = @Type, ";
                    sSQL1 += " [MinPay] = @MinPay, [MaxPf] = @MaxPf , [Comment] = @Comment Where [BonusCID] =@BonusCID ";

                    using (SqlCommand command = new SqlCommand(sSQL1, oConnection))
                    {
                        command.Parameters.Add("@BonusCID", oCoupanAdd.CoupanID);
                        command.Parameters.Add("@Coupan", oCoupanAdd.Coupan.Coupan);
                        command.Parameters.Add("@Value", oCoupanAdd.Coupan.Value);
                        command.Parameters.Add("@Status", (int)oCoupanAdd.Coupan.Status);
                        command.Parameters.Add("@Entry", (int)oCoupanAdd.Coupan.Entry);
                        command.Parameters.Add("@Type", (int)oCoupanAdd.Coupan.Type);
                        command.Parameters.Add("@dtTime", dtTime);
                        command.Parameters.Add("@MinPay", oCoupanAdd.Coupan.MinValue);
                        command.Parameters.Add("@MaxPf", oCoupanAdd.Coupan.MaxProfit);
                        command.Parameters.Add("@Comment", oCoupanAdd.Coupan.Comment);

                        command.ExecuteNonQuery();
                        // RefreshCoupan first drops the cache key of the old code, so a coupon
                        // whose code was changed no longer matches its former code.
                        RefreshCoupan(oCoupanAdd.CoupanID);
                        oRet.Result = true;
                        oRet.MSG_USER = "Coupan Updated Sucecssfully ";
                    }
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_TRN_COUPAN " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        /// <summary>
        /// Reads a single row when Reserve1 is positive, otherwise the whole table, and returns the
        /// rows as a list, which is empty on error.
        /// </summary>
        public List<COUPANx_GET> GET_TRN_COUPAN(CPUx_PARAM oGet)
        {
            List<COUPANx_GET> oRet = new List<COUPANx_GET>();
            try
            {

                // Reopens the shared connection when it is not open before running the query.
                if (oConnection.State != ConnectionState.Open)InitializeDB();
                String sSQL = "Select [BonusCID], [Coupan], [Amount], [Status], [Exec], [CreatedOn],[Type], [MinPay], [MaxPf] , [Comment] from tbl_Rule_Coupan with (nolock)";
                if (oGet.Reserve1 > 0)
                    sSQL += "where [BonusCID] = @BonusCID";
                using (SqlCommand command = new SqlCommand(sSQL, oConnection))
                {
                    if (oGet.Reserve1 > 0)
                        command.Parameters.Add("@BonusCID", oGet.Reserve1);
                    using (SqlDataReader oReader = command.ExecuteReader())
                    {
                        while (oReader.Read())
                        {
                            // Rows with a null BonusCID are skipped, so they never reach the
                            // caches.
                            if (!oReader.IsDBNull(0))
                            {
                                COUPANx_GET oItem = new COUPANx_GET();
                                oItem.Coupan = new COUPANx();
                                oItem.CoupanID = Convert.ToInt32(oReader.GetValue(0));
                                // Column indexes follow the order of the SELECT list above, so any
                                // change to that list must be matched here.
                                oItem.Coupan.Coupan = Convert.ToString(oReader.GetValue(1));
                                oItem.Coupan.Value = Convert.ToDouble(oReader.GetValue(2));
                                oItem.Coupan.Status = (STATUS)Convert.ToInt32(oReader.GetValue(3));
                                oItem.Coupan.Entry = (SINGLE_MULTIPLE)Convert.ToInt32(oReader.GetValue(4));
                                DateTime dtT = Convert.ToDateTime(oReader.GetValue(5));
                                oItem.Timestamp = dtT.ToString("yyyy-MM-dd HH:mm:ss");
                                oItem.Coupan.Type = (PERC_VALUE)Convert.ToInt32(oReader.GetValue(6));
                                oItem.Coupan.MinValue = Convert.ToDouble(oReader.GetValue(7));
                                oItem.Coupan.MaxProfit = Convert.ToDouble(oReader.GetValue(8));
                                oItem.Coupan.Comment = Convert.ToString(oReader.GetValue(9));
                                oRet.Add(oItem);
                            }
                        }
                    }
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_TRN_COUPAN " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        /// <summary>
        /// Deletes the coupon whose BonusCID equals Reserve1 after confirming that the row exists,
        /// then drops it from the caches.
        /// </summary>
        public Ret_BOOL DEL_TRN_COUPAN(CPUx_PARAM oGet)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {

                int iCount = 0;
                String sSQL5 = "Select count(*) from tbl_Rule_Coupan with (nolock) where [BonusCID] =@BonusID ";
                using (SqlCommand command = new SqlCommand(sSQL5, oConnection))
                {
                    command.Parameters.Add("@BonusID", oGet.Reserve1);
                    using (SqlDataReader oReader = command.ExecuteReader())
                    {
                        if (oReader.Read())
                        {
                            if (!oReader.IsDBNull(0))
                            {
                                iCount = Convert.ToInt32(oReader.GetValue(0));
                            }
                        }
                    }
                }

                // A count of zero, such as for an unknown ID, returns Result false with a message
                // instead of running the delete.
                if (iCount > 0)
                {
                    String sSQL1 = " DELETE FROM tbl_Rule_Coupan WHERE [BonusCID] =@BonusID";
                    using (SqlCommand command = new SqlCommand(sSQL1, oConnection))
                    {
                        command.Parameters.Add("@BonusID", oGet.Reserve1);
                        command.ExecuteNonQuery();
                        // The reload finds no row, so after the removal in RefreshCoupan the
                        // coupon is gone from both caches.
                        RefreshCoupan(oGet.Reserve1);
                        oRet.Result = true;
                        oRet.MSG_USER = "Coupan Deleted successfully ";
                    }
                }
                else
                {
                    oRet.MSG_USER = "Coupan Id Not Valid ";
                    oLogMsg.logMsg("DEL_TRN_COUPAN " + oRet.MSG_USER.ToString(), LogItemSeverity.ERROR);
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("DEL_TRN_COUPAN " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        /// <summary>
        /// Looks up the code in the cache alone, never in the table, and returns the amount after
        /// the discount (DisAmt) and the discount itself (Dis).
        /// </summary>
        public COUPANx_VALIDATE_GET GENERATE_AFTER_COUPAN_VALUE(COUPANx_VALIDATE oValidate)
        {
            COUPANx_VALIDATE_GET oValidateRet = new COUPANx_VALIDATE_GET();
            // DisAmt stays -1 when the code is not cached or a single-use coupon is already USED,
            // which tells the caller that no discount applied.
            oValidateRet.DisAmt = -1;
            try
            {
                double dAmt = oValidate.Amount;
                String sCoupan = oValidate.Code.ToUpper();
                if (ht_Coupan.Contains(sCoupan))
                {
                    COUPANx_GET oGet = (COUPANx_GET)ht_Coupan[sCoupan];
                    if (oGet.Coupan.Entry == SINGLE_MULTIPLE.SINGLE)
                    {
                        // The check and the update of Status happen under a lock on the shared
                        // cached object, so of two threads using one coupon through this instance
                        // only one passes.
                        lock (oGet)
                        {
                            if (oGet.Coupan.Status == STATUS.USED)
                                return oValidateRet;
                            oGet.Coupan.Status = STATUS.USED;
                        }
                    }
                    if (oGet.Coupan.Type == PERC_VALUE.PERC)
                    {
                        // For PERC the Value is a percentage, e.g. Amount 250 with Value 10 gives
                        // Dis 25.00 and DisAmt 225, with Dis rounded to two decimals.
                        double dVal = (dAmt * oGet.Coupan.Value) / (100);
                        dVal = Math.Round(dVal, 2);
                        oValidateRet.DisAmt = dAmt - dVal;
                        oValidateRet.Dis = dVal;
                    }
                    if (oGet.Coupan.Type == PERC_VALUE.VALUE)
                    {
                        // For VALUE the Value is a fixed amount, e.g. Amount 250 with Value 30
                        // gives Dis 30 and DisAmt 220.
                        oValidateRet.DisAmt = dAmt - oGet.Coupan.Value;
                        oValidateRet.Dis = oGet.Coupan.Value;
                    }
                    if (oGet.Coupan.Entry == SINGLE_MULTIPLE.SINGLE)
                    {
                        // Writes USED to the table; if this throws, the catch logs it, the cached
                        // status stays USED and the amounts already computed are still returned.
                        String sSQL1 = "Update tbl_Rule_Coupan set [Status] = @Status where [BonusCID] = @CoupanID ";
                        using (SqlCommand command = new SqlCommand(sSQL1, oConnection))
                        {
                            command.Parameters.Add("@CoupanID", oGet.CoupanID);
                            command.Parameters.Add("@Status", (int)STATUS.USED);
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GENERATE_AFTER_COUPAN_VALUE " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oValidateRet;
        }

        public Ret_BOOL APPLIED_COUPAN(COUPANx_APPLIED oApplied)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                oRet.Result = true;
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("APPLIED_COUPAN " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // Keeps both caches in step with the table after a coupon is added, edited or deleted
        private void RefreshCoupan(int CoupanID)
        {
            // The Hashtable indexer yields null for an absent key, which is the case for a newly
            // inserted ID.
            COUPANx_GET oOld = (COUPANx_GET)ht_CoupanID[CoupanID];
            if (oOld != null)
            {
                ht_Coupan.Remove(oOld.Coupan.Coupan.ToUpper());
                ht_CoupanID.Remove(CoupanID);
            }
            CPUx_PARAM oGet = new CPUx_PARAM();
            oGet.Reserve1 = CoupanID;
            // Indexer assignment adds or replaces entries, and when the row no longer exists
            // nothing is added back.
            foreach (COUPANx_GET oNew in GET_TRN_COUPAN(oGet))
            {
                ht_Coupan[oNew.Coupan.Coupan.ToUpper()] = oNew;
                ht_CoupanID[oNew.CoupanID] = oNew;
            }
        }

        /// <summary>
        /// Returns the cached object itself, so changes to it affect the cache, or a new empty
        /// COUPANx_GET when the ID is not cached.
        /// </summary>
        public COUPANx_GET GET_TRN_COUPAN_INFO(CPUx_PARAM oGet)
        {
            COUPANx_GET oRet = new COUPANx_GET();
            try
            {
                if(ht_CoupanID.Contains(oGet.Reserve1))
                    oRet = (COUPANx_GET)ht_CoupanID[oGet.Reserve1];
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_TRN_COUPAN_INFO " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
    }
}
