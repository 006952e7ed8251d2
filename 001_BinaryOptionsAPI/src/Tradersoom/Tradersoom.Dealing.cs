using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using StructNxLib;
using StructCRMLib;
using STRUCT_MASTER;

namespace Tradersoom
{
    public partial class Tradersoom
    {
        #region ADM_DSH
        public StructCRMLib.ADM_STAT_DSH GET_ADM_STAT_DSH(StructCRMLib.ADM_DSH_CONFIG oConfig)
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.CLNT_STAT_CHRT_ALL GET_CLNT_DSH_CHRT(StructCRMLib.CLNT_STAT_FILTER oFilter)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ADM_STAT_DASH
        public StructCRMLib.ADM_STAT_DSH_v2 GET_ADM_STAT_DSH_v2(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region SELNENIX
        public Ret_BOOL ADD_SELNENIX_RTG(StructCRMLib.SELNENIX_RTG_ADD oAdd)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                SELNENIX_RTG_INFO oInfo = oAdd.oInfo;
                String sSQL = "Insert into tbl_Selnenix_Rtg ([BrokerID], [Name], [Action], [Value], [CreatedOn]) values (@BrokerID, @Name, @Action, @Value, @dtTime); SELECT @@IDENTITY as RtgID ";
                int RtgID = Convert.ToInt32(ExecScalar(sSQL, "@BrokerID", oAdd.BrokerID, "@Name", oInfo.Name, "@Action", oInfo.oAction, "@Value", oInfo.Value, "@dtTime", DateTime.Now.ToUniversalTime()));
                foreach (SELNENIX_RTG_SUB_INFO oSub in oInfo.lstSub ?? new List<SELNENIX_RTG_SUB_INFO>())
                    ExecSQL("Insert into tbl_Selnenix_Rtg_Sub ([RtgID], [Cond], [CondType], [CondRule], [Value]) values (@RtgID, @Cond, @CondType, @CondRule, @Value)",
                        "@RtgID", RtgID, "@Cond", oSub.oCond, "@CondType", oSub.oCondType, "@CondRule", oSub.oCondRule, "@Value", oSub.Value);
                oRet.Result = true;
                oRet.MSG_USER = "Routing Rule Added Successfully ";
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_SELNENIX_RTG " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL DEL_SELNENIX_RTG(StructCRMLib.TRX_IN_PARAM oParam)
        {
            Ret_BOOL oRet = DeleteByID("tbl_Selnenix_Rtg", "RtgID", Convert.ToInt32(oParam.Reserve1), "Routing Rule");
            if (oRet.Result)
                ExecSQL("Delete from tbl_Selnenix_Rtg_Sub where [RtgID] = @RtgID", "@RtgID", Convert.ToInt32(oParam.Reserve1));
            return oRet;
        }

        public StructCRMLib.SELNENIX_RTG_GET GET_SELNENIX_RGT(StructCRMLib.TRX_IN_PARAM oParam)
        {
            SELNENIX_RTG_GET oRet = new SELNENIX_RTG_GET();
            oRet.lstRTG = new List<MQ_ROUTING_GET>();
            try
            {
                ReadRows("Select [RtgID], [BrokerID], [Name], [Action], [Value], [CreatedOn] from tbl_Selnenix_Rtg with (nolock)", oReader =>
                {
                    MQ_ROUTING_GET oRtg = new MQ_ROUTING_GET();
                    oRtg.oInfo = new SELNENIX_RTG_INFO();
                    oRtg.dtCreated = new TIMESTAMP_INFO();
                    oRtg.RtgID = Convert.ToInt32(oReader.GetValue(0));
                    oRtg.BrokerID = Convert.ToInt32(oReader.GetValue(1));
                    oRtg.oInfo.Name = Convert.ToString(oReader.GetValue(2));
                    oRtg.oInfo.oAction = Convert.ToInt32(oReader.GetValue(3));
                    oRtg.oInfo.Value = Convert.ToInt32(oReader.GetValue(4));
                    oRtg.dtCreated.Timestamp = Convert.ToDateTime(oReader.GetValue(5)).ToString("yyyy-MM-dd HH:mm:ss");
                    oRtg.oInfo.lstSub = new List<SELNENIX_RTG_SUB_INFO>();
                    oRet.lstRTG.Add(oRtg);
                });
                foreach (MQ_ROUTING_GET oRtg in oRet.lstRTG)
                    ReadRows("Select [Cond], [CondType], [CondRule], [Value] from tbl_Selnenix_Rtg_Sub with (nolock) where [RtgID] = @RtgID", oReader =>
                    {
                        SELNENIX_RTG_SUB_INFO oSub = new SELNENIX_RTG_SUB_INFO();
                        oSub.oCond = Convert.ToInt32(oReader.GetValue(0));
                        oSub.oCondType = Convert.ToInt32(oReader.GetValue(1));
                        oSub.oCondRule = Convert.ToInt32(oReader.GetValue(2));
                        oSub.Value = Convert.ToString(oReader.GetValue(3));
                        oRtg.oInfo.lstSub.Add(oSub);
                    }, "@RtgID", oRtg.RtgID);
                oRet.Cnt = oRet.lstRTG.Count;
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_SELNENIX_RGT " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL ADD_MQ_SYMBOL_TICK(StructCRMLib.SELNENIX_SYMBOL_TICK oTick)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                if (!SymbolExists(oTick.SymID))
                    oRet.MSG_USER = "Symbol Id Not Valid ";
                else
                {
                    ExecSQL("Insert into tbl_Selnenix_Tick ([SymID], [Bid], [Ask], [dtTm]) values (@SymID, @Bid, @Ask, @dtTime)",
                        "@SymID", oTick.SymID, "@Bid", oTick.Bid, "@Ask", oTick.Ask, "@dtTime", DateTime.Now.ToUniversalTime());
                    oRet.Result = true;
                    oRet.MSG_USER = "Tick Added Successfully ";
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_MQ_SYMBOL_TICK " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<MQ_ADM_TICK> GET_ADM_RPT_CHART_TICK(StructCRMLib.SELNENIX_SYMBOL_TICK_GET oParamObj)
        {
            List<MQ_ADM_TICK> oRet = new List<MQ_ADM_TICK>();
            try
            {
                ReadWindow("Select [dtTm], [Bid], [Ask] from tbl_Selnenix_Tick with (nolock)", oParamObj, oReader =>
                {
                    MQ_ADM_TICK oTick = new MQ_ADM_TICK();
                    oTick.dtTm = Convert.ToDateTime(oReader.GetValue(0)).ToString("yyyy-MM-dd HH:mm:ss");
                    oTick.Bid = Convert.ToDouble(oReader.GetValue(1));
                    oTick.Ask = Convert.ToDouble(oReader.GetValue(2));
                    oRet.Add(oTick);
                });
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_RPT_CHART_TICK " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<MQ_ADM_OHLC> GET_ADM_RPT_CHART_OHlC(StructCRMLib.SELNENIX_SYMBOL_TICK_GET oParamObj)
        {
            List<MQ_ADM_OHLC> oRet = new List<MQ_ADM_OHLC>();
            try
            {
                ReadWindow("Select [dtTm], [Open], [High], [Low], [Close] from tbl_Selnenix_OHLC with (nolock)", oParamObj, oReader =>
                {
                    MQ_ADM_OHLC oBar = new MQ_ADM_OHLC();
                    oBar.dtTm = Convert.ToDateTime(oReader.GetValue(0)).ToString("yyyy-MM-dd HH:mm:ss");
                    oBar.Open = Convert.ToDouble(oReader.GetValue(1));
                    oBar.High = Convert.ToDouble(oReader.GetValue(2));
                    oBar.Low = Convert.ToDouble(oReader.GetValue(3));
                    oBar.Close = Convert.ToDouble(oReader.GetValue(4));
                    oRet.Add(oBar);
                });
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_RPT_CHART_OHlC " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_INT ADD_ADM_RPT_CHART_OHlC(StructCRMLib.ADD_MQ_ADM_OHLC oHLCObj)
        {
            Ret_INT oRet = new Ret_INT();
            oRet.Result = 0;
            try
            {
                if (!SymbolExists(oHLCObj.SymID))
                    oRet.MSG_USER = "Symbol Id Not Valid ";
                else
                {
                    // A bar saved again at the same time replaces the one there
                    foreach (MQ_ADM_OHLC oBar in oHLCObj.lst ?? new List<MQ_ADM_OHLC>())
                    {
                        object[] oParams = { "@SymID", oHLCObj.SymID, "@dtTm", Convert.ToDateTime(oBar.dtTm), "@Open", oBar.Open, "@High", oBar.High, "@Low", oBar.Low, "@Close", oBar.Close };
                        ExecSQL("Delete from tbl_Selnenix_OHLC where [SymID] = @SymID and [dtTm] = @dtTm", oParams);
                        oRet.Result += ExecSQL("Insert into tbl_Selnenix_OHLC ([SymID], [dtTm], [Open], [High], [Low], [Close]) values (@SymID, @dtTm, @Open, @High, @Low, @Close)", oParams);
                    }
                    oRet.MSG_USER = oRet.Result + " Bars Saved Successfully ";
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_ADM_RPT_CHART_OHlC " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_INT DEL_ADM_RPT_CHART_OHLC(StructCRMLib.DEL_MQ_ADM_OHLC oDelReq)
        {
            Ret_INT oRet = new Ret_INT();
            oRet.Result = 0;
            try
            {
                foreach (String sTime in oDelReq.lstDel ?? new List<String>())
                    oRet.Result += ExecSQL("Delete from tbl_Selnenix_OHLC where [SymID] = @SymID and [dtTm] = @dtTm", "@SymID", oDelReq.SymID, "@dtTm", Convert.ToDateTime(sTime));
                oRet.MSG_USER = oRet.Result > 0 ? oRet.Result + " Bars Deleted Successfully " : "Bars Not Found ";
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("DEL_ADM_RPT_CHART_OHLC " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // Rows of a symbol's ticks or bars from St to Ct, the whole second of Ct included, oldest first
        private void ReadWindow(String sSQL, StructCRMLib.SELNENIX_SYMBOL_TICK_GET oParamObj, Action<SqlDataReader> oReadRow)
        {
            ReadRows(sSQL + " where [SymID] = @SymID and [dtTm] >= @St and [dtTm] < @Ct order by [dtTm]", oReadRow,
                "@SymID", oParamObj.SymID, "@St", Convert.ToDateTime(oParamObj.St), "@Ct", Convert.ToDateTime(oParamObj.Ct).AddSeconds(1));
        }

        private bool SymbolExists(int SymID)
        {
            return Convert.ToInt32(ExecScalar("Select count(*) from tbl_Selnenix_Symbol with (nolock) where [SymbolID] = @SymID", "@SymID", SymID)) > 0;
        }
        #endregion

        #region SELNENIX_DYNAMIC_LEVERAGES
        public Ret_BOOL DEL_SELNENIX_DYNAMIC_LEVERAGE(TRX_IN_PARAM oParam)
        {
            return DeleteByID("tbl_Selnenix_Dyn_Leverage", "DynamicID", Convert.ToInt32(oParam.Reserve1), "Dynamic Leverage");
        }

        public SELNENIX_DYNAMIC_LEVERAGE_GET GET_SELNENIX_DYNAMIC_LEVERAGE(TRX_IN_PARAM oParam)
        {
            SELNENIX_DYNAMIC_LEVERAGE_GET oRet = new SELNENIX_DYNAMIC_LEVERAGE_GET();
            oRet.lstSELNENIX = new List<SELNENIX_DYNAMIC_LEVERAGE_INFO>();
            try
            {
                String sSQL = "Select [DynamicID], [dtFrom], [dtTo], [Leverage], [GRP_ACCOUNT], [Active], [GrpAccounts], [CreatedBy], [CreatedOn] from tbl_Selnenix_Dyn_Leverage with (nolock)";
                ReadRows(sSQL, oReader =>
                {
                    SELNENIX_DYNAMIC_LEVERAGE_INFO oInfo = new SELNENIX_DYNAMIC_LEVERAGE_INFO();
                    oInfo.oLev = new SELNENIX_DYNAMIC_LEVERAGE();
                    oInfo.dtCreated = new TIMESTAMP_INFO();
                    oInfo.DynamicID = Convert.ToInt32(oReader.GetValue(0));
                    oInfo.oLev.dtFrom = Convert.ToDateTime(oReader.GetValue(1)).ToString("yyyy-MM-dd HH:mm:ss");
                    oInfo.oLev.dtTo = Convert.ToDateTime(oReader.GetValue(2)).ToString("yyyy-MM-dd HH:mm:ss");
                    oInfo.oLev.Leverage = Convert.ToInt32(oReader.GetValue(3));
                    oInfo.oLev.GRP_ACCOUNT = Convert.ToInt32(oReader.GetValue(4));
                    oInfo.oLev.Active = (ENABLE_DISABLE)Convert.ToInt32(oReader.GetValue(5));
                    oInfo.oLev.lstStr = SplitPermit(oReader.GetValue(6));
                    oInfo.oLev.CreatedBy = Convert.ToInt32(oReader.GetValue(7));
                    oInfo.dtCreated.Timestamp = Convert.ToDateTime(oReader.GetValue(8)).ToString("yyyy-MM-dd HH:mm:ss");
                    oRet.lstSELNENIX.Add(oInfo);
                });
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_SELNENIX_DYNAMIC_LEVERAGE " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL ADD_SELNENIX_DYNAMIC_LEVERAGE(SELNENIX_DYNAMIC_LEVERAGE_ADD oAdd)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                SELNENIX_DYNAMIC_LEVERAGE oLev = oAdd.oInfo;
                String sSQL = "Insert into tbl_Selnenix_Dyn_Leverage ([dtFrom], [dtTo], [Leverage], [GRP_ACCOUNT], [Active], [GrpAccounts], [CreatedBy], [CreatedOn])";
                sSQL += " values (@dtFrom, @dtTo, @Leverage, @GRP_ACCOUNT, @Active, @GrpAccounts, @CreatedBy, @dtTime)";
                ExecSQL(sSQL, "@dtFrom", Convert.ToDateTime(oLev.dtFrom), "@dtTo", Convert.ToDateTime(oLev.dtTo), "@Leverage", oLev.Leverage, "@GRP_ACCOUNT", oLev.GRP_ACCOUNT,
                    "@Active", (int)oLev.Active, "@GrpAccounts", JoinPermit(oLev.lstStr), "@CreatedBy", oLev.CreatedBy, "@dtTime", DateTime.Now.ToUniversalTime());
                oRet.Result = true;
                oRet.MSG_USER = "Dynamic Leverage Added Successfully ";
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_SELNENIX_DYNAMIC_LEVERAGE " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region SELNENIX_DYNAMIC_SPREAD
        public Ret_BOOL ADD_SELNENIX_DYNAMIC_SPREAD(SELNENIX_DYNAMIC_SPREAD_ADD oAdd)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                SELNENIX_DYNAMIC_SPREAD oSpread = oAdd.oInfo;
                String sSQL = "Insert into tbl_Selnenix_Dyn_Spread ([dtFrom], [dtTo], [Spread], [Symbol], [MTGroup], [Active], [CreatedBy], [CreatedOn])";
                sSQL += " values (@dtFrom, @dtTo, @Spread, @Symbol, @Group, @Active, @CreatedBy, @dtTime)";
                ExecSQL(sSQL, "@dtFrom", Convert.ToDateTime(oSpread.dtFrom), "@dtTo", Convert.ToDateTime(oSpread.dtTo), "@Spread", oSpread.Spread, "@Symbol", oSpread.Symbol,
                    "@Group", oSpread.Group, "@Active", (int)oSpread.oActive, "@CreatedBy", oSpread.CreatedBy, "@dtTime", DateTime.Now.ToUniversalTime());
                oRet.Result = true;
                oRet.MSG_USER = "Dynamic Spread Added Successfully ";
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_SELNENIX_DYNAMIC_SPREAD " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<SELNENIX_DYNAMIC_SPREAD_GET> GET_SELNENIX_DYNAMIC_SPREAD(TRX_IN_PARAM oParam)
        {
            List<SELNENIX_DYNAMIC_SPREAD_GET> oRet = new List<SELNENIX_DYNAMIC_SPREAD_GET>();
            try
            {
                ReadRows("Select [DynamicID], [dtFrom], [dtTo], [Spread], [Symbol], [MTGroup], [Active], [CreatedBy] from tbl_Selnenix_Dyn_Spread with (nolock)", oReader =>
                {
                    SELNENIX_DYNAMIC_SPREAD_GET oGet = new SELNENIX_DYNAMIC_SPREAD_GET();
                    oGet.oSpread = new SELNENIX_DYNAMIC_SPREAD();
                    oGet.DynamicID = Convert.ToInt32(oReader.GetValue(0));
                    oGet.oSpread.dtFrom = Convert.ToDateTime(oReader.GetValue(1)).ToString("yyyy-MM-dd HH:mm:ss");
                    oGet.oSpread.dtTo = Convert.ToDateTime(oReader.GetValue(2)).ToString("yyyy-MM-dd HH:mm:ss");
                    oGet.oSpread.Spread = Convert.ToInt32(oReader.GetValue(3));
                    oGet.oSpread.Symbol = Convert.ToString(oReader.GetValue(4));
                    oGet.oSpread.Group = Convert.ToString(oReader.GetValue(5));
                    oGet.oSpread.oActive = (ENABLE_DISABLE)Convert.ToInt32(oReader.GetValue(6));
                    oGet.oSpread.CreatedBy = Convert.ToInt32(oReader.GetValue(7));
                    oRet.Add(oGet);
                });
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_SELNENIX_DYNAMIC_SPREAD " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL DEL_SELNENIX_DYNAMIC_SPREAD(TRX_IN_PARAM oParam)
        {
            return DeleteByID("tbl_Selnenix_Dyn_Spread", "DynamicID", Convert.ToInt32(oParam.Reserve1), "Dynamic Spread");
        }
        #endregion

        #region RISK MANAGEMENT
        public TRX_STAT_PERFORM_DAILY GET_RISK_MANAGER_PERFORMER_DAILY(TRX_PERFORMER_GET oRept)
        {
            throw new NotImplementedException();
        }

        public List<TRX_STAT_PERFORMER> GET_RISK_MANAGER_PERFORMER(TRX_PERFORMER_GET oRept)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL ADD_SELNENIX_SYMBOL(SELNENIX_SYMBOL_ADD oSymbol)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                if (Convert.ToInt32(ExecScalar("Select count(*) from tbl_Selnenix_Symbol with (nolock) where [Symbol] = @Symbol", "@Symbol", oSymbol.Symbol)) > 0)
                    oRet.MSG_USER = "Symbol Already Exists ";
                else
                {
                    ExecSQL("Insert into tbl_Selnenix_Symbol ([Symbol], [CreatedOn]) values (@Symbol, @dtTime)", "@Symbol", oSymbol.Symbol, "@dtTime", DateTime.Now.ToUniversalTime());
                    oRet.Result = true;
                    oRet.MSG_USER = "Symbol Added Successfully ";
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_SELNENIX_SYMBOL " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<SELNENIX_SYMBOL_GET> GET_SELNENIX_SYMBOLS(TRX_IN_PARAM oParam)
        {
            List<SELNENIX_SYMBOL_GET> oRet = new List<SELNENIX_SYMBOL_GET>();
            try
            {
                ReadRows("Select [SymbolID], [Symbol] from tbl_Selnenix_Symbol with (nolock) order by [SymbolID]", oReader =>
                {
                    SELNENIX_SYMBOL_GET oGet = new SELNENIX_SYMBOL_GET();
                    oGet.SymbolID = Convert.ToInt32(oReader.GetValue(0));
                    oGet.Symbol = Convert.ToString(oReader.GetValue(1));
                    oRet.Add(oGet);
                });
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_SELNENIX_SYMBOLS " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion
    }
}
