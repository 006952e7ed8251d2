using System;
using System.Collections.Generic;
using System.Linq;
using MT4Server;
using System.Data.SqlClient;
using StructNxLib;
using StructCRMLib;

namespace Tradersoom
{
    public partial class Tradersoom
    {
        #region ADM_DSH
        public StructCRMLib.ADM_STAT_DSH GET_ADM_STAT_DSH(StructCRMLib.ADM_DSH_CONFIG oConfig)
        {
            ADM_STAT_DSH oRet = new ADM_STAT_DSH();
            try
            {
                DateTime dtFrom = TimeOf(oConfig.dtFrom, DateTime.MinValue), dtTo = TimeOf(oConfig.dtTo, DateTime.Now.ToUniversalTime()), dtToday = DateTime.Now.ToUniversalTime().Date;
                List<Tuple<int, long, TradeRecord>> lstHistory = AllHistory(dtFrom < dtToday ? dtFrom : dtToday, DateTime.MaxValue);
                Func<DateTime, DateTime, IEnumerable<TradeRecord>> In = (dtStart, dtEnd) => lstHistory.Select(oItem => oItem.Item3).Where(oTrade => oTrade.CloseTime >= dtStart && oTrade.CloseTime <= dtEnd);
                oRet.w_Dept_All = WalletSum(true, dtFrom, dtTo);
                oRet.w_WDraw_All = WalletSum(false, dtFrom, dtTo);
                // The trading accounts, opened today or not, active when above 0 balance
                List<Tuple<bool, long>> lstAccount = new List<Tuple<bool, long>>();
                ReadRows("Select [CreatedOn], [Account] from tbl_Profile_Account with (nolock)", oReader => lstAccount.Add(Tuple.Create(Convert.ToDateTime(oReader.GetValue(0)) >= dtToday, Convert.ToInt64(oReader.GetValue(1)))));
                List<Tuple<bool, bool>> lstActive = lstAccount.Select(oAccount => Tuple.Create(oAccount.Item1, GET_ACCOUNT_INFO(oAccount.Item2).Balance > 0)).ToList();
                oRet.a_Act_All = lstActive.Count(oAccount => oAccount.Item2);
                oRet.a_INAct_All = lstActive.Count(oAccount => !oAccount.Item2);
                oRet.a_Act_Ty = lstActive.Count(oAccount => oAccount.Item1 && oAccount.Item2);
                oRet.a_INAct_Ty = lstActive.Count(oAccount => oAccount.Item1 && !oAccount.Item2);
                oRet.a_Dept_All = In(dtFrom, dtTo).Where(oTrade => oTrade.Cmd == "balance" && oTrade.Profit > 0).Sum(oTrade => oTrade.Profit);
                oRet.a_WDraw_All = Math.Abs(In(dtFrom, dtTo).Where(oTrade => oTrade.Cmd == "balance" && oTrade.Profit < 0).Sum(oTrade => oTrade.Profit));
                oRet.a_Dept_Ty = In(dtToday, DateTime.MaxValue).Where(oTrade => oTrade.Cmd == "balance" && oTrade.Profit > 0).Sum(oTrade => oTrade.Profit);
                oRet.a_WDraw_Ty = Math.Abs(In(dtToday, DateTime.MaxValue).Where(oTrade => oTrade.Cmd == "balance" && oTrade.Profit < 0).Sum(oTrade => oTrade.Profit));
                oRet.oOvl_Trade = TradeStat(In(dtFrom, dtTo));
                oRet.oDaily_Trade = TradeStat(In(dtToday, DateTime.MaxValue));
                oRet.oOvl_IB = new ADM_STAT_IB { Usr = CountOf("Select count(distinct [ReferBy]) from tbl_User_Profile with (nolock) where [ReferBy] > 0", DateTime.MinValue), Lt = IBSum("[Lot]", "tbl_IB_SubIB_Earn", dtFrom, dtTo), Cm = IBSum("[Comm]", "tbl_IB_Earn", dtFrom, dtTo) };
                oRet.oDaily_IB = new ADM_STAT_IB { Usr = CountOf("Select count(distinct [Profile]) from tbl_IB_Earn with (nolock) where [CreatedOn] >= @dtFrom", dtToday), Lt = IBSum("[Lot]", "tbl_IB_SubIB_Earn", dtToday, DateTime.MaxValue), Cm = IBSum("[Comm]", "tbl_IB_Earn", dtToday, DateTime.MaxValue) };
                oRet.lst_PL = new List<ADM_STAT_PL>();
                oRet.lst_DW = new List<ADM_STAT_DW>();
                oRet.lst_Comm = new List<ADM_STAT_COMM>();
                lstHistory = AllHistory(new DateTime(dtToday.Year, dtToday.Month, 1).AddMonths(-5), DateTime.MaxValue);
                for (DateTime dtMonth = new DateTime(dtToday.Year, dtToday.Month, 1).AddMonths(-5); dtMonth <= dtToday; dtMonth = dtMonth.AddMonths(1))
                {
                    ADM_STAT_TRADE oTrade = TradeStat(In(dtMonth, dtMonth.AddMonths(1).AddTicks(-1)));
                    TIMESTAMP_INFO oTm = new TIMESTAMP_INFO { Timestamp = dtMonth.ToString("yyyy-MM-dd HH:mm:ss") };
                    oRet.lst_PL.Add(new ADM_STAT_PL { PL = oTrade.PL, Pr = oTrade.Pr, Ls = oTrade.Ls, Lt = oTrade.Lt, Tm = oTm });
                    oRet.lst_DW.Add(new ADM_STAT_DW { DP = WalletSum(true, dtMonth, dtMonth.AddMonths(1).AddTicks(-1)), WD = WalletSum(false, dtMonth, dtMonth.AddMonths(1).AddTicks(-1)), Tm = oTm });
                    oRet.lst_Comm.Add(new ADM_STAT_COMM { Cm = IBSum("[Comm]", "tbl_IB_Earn", dtMonth, dtMonth.AddMonths(1).AddTicks(-1)), Tm = oTm });
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_STAT_DSH " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public StructCRMLib.CLNT_STAT_CHRT_ALL GET_CLNT_DSH_CHRT(StructCRMLib.CLNT_STAT_FILTER oFilter)
        {
            CLNT_STAT_CHRT_ALL oRet = new CLNT_STAT_CHRT_ALL();
            oRet.lstChart = new List<CLNT_STAT_CHRT>();
            try
            {
                DateTime dtFrom = TimeOf(oFilter.dtFrom, DateTime.MinValue).Date, dtTo = TimeOf(oFilter.dtTo, DateTime.MaxValue);
                MQ_ACCOUNT_INFO oInfo = GET_ACCOUNT_INFO(oFilter.Account);
                oRet.Bl = oInfo.Balance;
                oRet.Eq = oInfo.Equity;
                oRet.Le = oInfo.Leverage;
                oRet.r_Pl = Math.Round(oInfo.Equity - oInfo.Balance, 2);
                List<TradeRecord> lstHistory = History(oFilter.Account, DateTime.MinValue.ToString("yyyy-MM-dd HH:mm:ss"), dtTo.ToString("yyyy-MM-dd HH:mm:ss"), 0);
                // Dr: the money moved in and out (balance operations); Bi: the balance at the end of the day
                Func<IEnumerable<TradeRecord>, CLNT_STAT_CHRT> Chart = lstDay =>
                {
                    ADM_STAT_TRADE oTrade = TradeStat(lstDay);
                    return new CLNT_STAT_CHRT { Pl = oTrade.PL, Pr = oTrade.Pr, Ls = oTrade.Ls, Lt = oTrade.Lt, Dr = lstDay.Where(oRecord => oRecord.Cmd == "balance").Sum(oRecord => oRecord.Profit) };
                };
                CLNT_STAT_CHRT oAll = Chart(lstHistory.Where(oTrade => oTrade.CloseTime >= dtFrom));
                oRet.Lt = oAll.Lt;
                oRet.Dr = oAll.Dr;
                oRet.Pr = oAll.Pr;
                oRet.Ls = oAll.Ls;
                oRet.Pl = oAll.Pl;
                foreach (IGrouping<DateTime, TradeRecord> oDay in lstHistory.Where(oTrade => oTrade.CloseTime >= dtFrom).GroupBy(oTrade => oTrade.CloseTime.Date))
                {
                    CLNT_STAT_CHRT oChart = Chart(oDay);
                    oChart.Bi = oChart.Eq = Math.Round(lstHistory.Where(oTrade => oTrade.CloseTime < oDay.Key.AddDays(1)).Sum(oTrade => oTrade.Profit), 2);
                    oChart.Tm = new TIMESTAMP_INFO { Timestamp = oDay.Key.ToString("yyyy-MM-dd HH:mm:ss") };
                    oRet.lstChart.Add(oChart);
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_CLNT_DSH_CHRT " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region ADM_STAT_DASH
        public StructCRMLib.ADM_STAT_DSH_v2 GET_ADM_STAT_DSH_v2(StructCRMLib.TRX_IN_PARAM oParam)
        {
            ADM_STAT_DSH_v2 oRet = new ADM_STAT_DSH_v2();
            try
            {
                // Reserve1 and Reserve2: the window of the per-day lists, the last seven days when empty
                DateTime dtToday = DateTime.Now.ToUniversalTime().Date, dtFrom = TimeOf(oParam.Reserve1, dtToday.AddDays(-6)).Date, dtTo = TimeOf(oParam.Reserve2, dtToday);
                oRet.TtlUsers = CountOf("Select count(*) from tbl_User_Profile with (nolock)", DateTime.MinValue);
                oRet.TdyUsr = CountOf("Select count(*) from tbl_User_Profile with (nolock) where [CreatedOn] >= @dtFrom", dtToday);
                oRet.PendingUsr = CountOf("Select count(*) from tbl_User_Profile with (nolock) where [Status_KYC] = " + (int)STATUS.PENDING, DateTime.MinValue);
                oRet.ActiveUsr = CountOf("Select count(*) from tbl_User_Profile with (nolock) where [Status_Login] = " + (int)STATUS.ACTIVE, DateTime.MinValue);
                oRet.ttlDept_W = WalletSum(true, DateTime.MinValue, DateTime.MaxValue);
                oRet.tdyDept_W = WalletSum(true, dtToday, DateTime.MaxValue);
                oRet.ttlWDraw_W = WalletSum(false, DateTime.MinValue, DateTime.MaxValue);
                oRet.tdyWDraw_W = WalletSum(false, dtToday, DateTime.MaxValue);
                oRet.TtlIBs = CountOf("Select count(distinct [ReferBy]) from tbl_User_Profile with (nolock) where [ReferBy] > 0", DateTime.MinValue);
                oRet.TtlBusiness = IBSum("[Comm]", "tbl_IB_SubIB_Earn", DateTime.MinValue, DateTime.MaxValue);
                oRet.TtlComm = IBSum("[Comm]", "tbl_IB_Earn", DateTime.MinValue, DateTime.MaxValue);
                oRet.TdyComm = IBSum("[Comm]", "tbl_IB_Earn", dtToday, DateTime.MaxValue);
                oRet.TdyOpen = CountOf("Select count(*) from tbl_Profile_Account with (nolock) where [CreatedOn] >= @dtFrom", dtToday);
                oRet.TdyClose = CountOf("Select count(*) from tbl_Profile_Account with (nolock) where [sAccount] <> " + (int)ENABLE_DISABLE.ENABLE + " and [UpdatedOn] >= @dtFrom", dtToday);
                oRet.oLst = new TIMESTAMP_INFO { Timestamp = DateTime.Now.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss") };
                oRet.lstDpt_WDraw = new List<ADM_STAT_DSH_D_W>();
                oRet.lstLot = new List<ADM_STAT_DSH_Lot>();
                List<Tuple<int, long, TradeRecord>> lstHistory = AllHistory(dtFrom, dtTo.Date.AddDays(1).AddTicks(-1));
                for (DateTime dtDay = dtFrom; dtDay <= dtTo; dtDay = dtDay.AddDays(1))
                {
                    TIMESTAMP_INFO oTm = new TIMESTAMP_INFO { Timestamp = dtDay.ToString("yyyy-MM-dd HH:mm:ss") };
                    oRet.lstDpt_WDraw.Add(new ADM_STAT_DSH_D_W { Dept = WalletSum(true, dtDay, dtDay.AddDays(1).AddTicks(-1)), WDraw = WalletSum(false, dtDay, dtDay.AddDays(1).AddTicks(-1)), oTmL = oTm });
                    oRet.lstLot.Add(new ADM_STAT_DSH_Lot { Lt = TradeStat(lstHistory.Select(oItem => oItem.Item3).Where(oTrade => oTrade.CloseTime.Date == dtDay)).Lt, oTmL = oTm });
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_STAT_DSH_v2 " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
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
                    oRtg.RtgID = Convert.ToInt32(oReader.GetValue(0));
                    oRtg.BrokerID = Convert.ToInt32(oReader.GetValue(1));
                    oRtg.oInfo.Name = Convert.ToString(oReader.GetValue(2));
                    oRtg.oInfo.oAction = Convert.ToInt32(oReader.GetValue(3));
                    oRtg.oInfo.Value = Convert.ToInt32(oReader.GetValue(4));
                    oRtg.dtCreated = StampOf(oReader.GetValue(5));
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
                    oInfo.DynamicID = Convert.ToInt32(oReader.GetValue(0));
                    oInfo.oLev.dtFrom = Convert.ToDateTime(oReader.GetValue(1)).ToString("yyyy-MM-dd HH:mm:ss");
                    oInfo.oLev.dtTo = Convert.ToDateTime(oReader.GetValue(2)).ToString("yyyy-MM-dd HH:mm:ss");
                    oInfo.oLev.Leverage = Convert.ToInt32(oReader.GetValue(3));
                    oInfo.oLev.GRP_ACCOUNT = Convert.ToInt32(oReader.GetValue(4));
                    oInfo.oLev.Active = (ENABLE_DISABLE)Convert.ToInt32(oReader.GetValue(5));
                    oInfo.oLev.lstStr = SplitPermit(oReader.GetValue(6));
                    oInfo.oLev.CreatedBy = Convert.ToInt32(oReader.GetValue(7));
                    oInfo.dtCreated = StampOf(oReader.GetValue(8));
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
            TRX_STAT_PERFORM_DAILY oRet = new TRX_STAT_PERFORM_DAILY();
            try
            {
                DateTime dtDay = TimeOf(oRept.dtTm, DateTime.Now.ToUniversalTime()).Date;
                oRet.oTm = new TIMESTAMP_INFO { Timestamp = dtDay.ToString("yyyy-MM-dd HH:mm:ss") };
                oRet.lPerform = Performers(oRept, dtDay, dtDay.AddDays(1).AddTicks(-1));
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_RISK_MANAGER_PERFORMER_DAILY " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<TRX_STAT_PERFORMER> GET_RISK_MANAGER_PERFORMER(TRX_PERFORMER_GET oRept)
        {
            List<TRX_STAT_PERFORMER> oRet = new List<TRX_STAT_PERFORMER>();
            try
            {
                oRet = Performers(oRept, TimeOf(oRept.dtTm, DateTime.MinValue), DateTime.MaxValue);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_RISK_MANAGER_PERFORMER " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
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

        #region REPORT HELPERS
        // Every linked account's closed trades and balance operations between two times: (profile, account, record)
        private List<Tuple<int, long, TradeRecord>> AllHistory(DateTime dtFrom, DateTime dtTo)
        {
            List<Tuple<int, long, int>> lstAccount = new List<Tuple<int, long, int>>();
            ReadRows("Select [Profile], [Account], [ManagerIndex] from tbl_Profile_Account with (nolock)", oReader =>
                lstAccount.Add(Tuple.Create(Convert.ToInt32(oReader.GetValue(0)), Convert.ToInt64(oReader.GetValue(1)), Convert.ToInt32(oReader.GetValue(2)))));
            return lstAccount.SelectMany(oAccount => AccountManager(oAccount.Item2, oAccount.Item3).TradesUserHistory((int)oAccount.Item2, dtFrom, dtTo)
                .Select(oTrade => Tuple.Create(oAccount.Item1, oAccount.Item2, oTrade))).ToList();
        }

        // Lots, profit, loss and their sum of the trades among lstRecord
        private static ADM_STAT_TRADE TradeStat(IEnumerable<TradeRecord> lstRecord)
        {
            List<TradeRecord> lstTrade = lstRecord.Where(oTrade => oTrade.Cmd != "balance").ToList();
            return new ADM_STAT_TRADE { Lt = Math.Round(lstTrade.Sum(oTrade => oTrade.Lots), 2), Pr = Math.Round(lstTrade.Where(oTrade => oTrade.Profit > 0).Sum(oTrade => oTrade.Profit), 2),
                Ls = Math.Round(lstTrade.Where(oTrade => oTrade.Profit < 0).Sum(oTrade => oTrade.Profit), 2), PL = Math.Round(lstTrade.Sum(oTrade => oTrade.Profit), 2) };
        }

        private int CountOf(String sSQL, DateTime dtFrom)
        {
            return Convert.ToInt32(ExecScalar(sSQL, "@dtFrom", dtFrom));
        }

        // Approved deposit receipts (bDept) or approved withdrawal requests of the wallets between two times
        private double WalletSum(bool bDept, DateTime dtFrom, DateTime dtTo)
        {
            return Convert.ToDouble(ExecScalar(bDept ? "Select coalesce(sum([AmountUSD]), 0) from tbl_Dept_Receipt with (nolock) where [Status] = @Status and [UpdatedOn] >= @dtFrom and [UpdatedOn] <= @dtTo"
                : "Select coalesce(sum([Amount]), 0) from tbl_Wdraw_Req with (nolock) where [Status] = @Status and [CreatedOn] >= @dtFrom and [CreatedOn] <= @dtTo", "@Status", (int)STATUS.ACTIVE, "@dtFrom", dtFrom, "@dtTo", dtTo));
        }

        private double IBSum(String sColumn, String sTable, DateTime dtFrom, DateTime dtTo)
        {
            return Convert.ToDouble(ExecScalar("Select coalesce(sum(" + sColumn + "), 0) from " + sTable + " with (nolock) where [CreatedOn] >= @dtFrom and [CreatedOn] <= @dtTo", "@dtFrom", dtFrom, "@dtTo", dtTo));
        }

        // The top Cnt accounts by the measure oType names: profit/loss (Value2 profit, Value3 loss), lots, deposits or withdrawals
        private List<TRX_STAT_PERFORMER> Performers(TRX_PERFORMER_GET oRept, DateTime dtFrom, DateTime dtTo)
        {
            return AllHistory(dtFrom, dtTo).GroupBy(oItem => Tuple.Create(oItem.Item1, oItem.Item2)).Select(oAccount =>
            {
                IEnumerable<TradeRecord> lstRecord = oAccount.Select(oItem => oItem.Item3);
                ADM_STAT_TRADE oTrade = TradeStat(lstRecord);
                double Dept = lstRecord.Where(oItem => oItem.Cmd == "balance" && oItem.Profit > 0).Sum(oItem => oItem.Profit), WDraw = Math.Abs(lstRecord.Where(oItem => oItem.Cmd == "balance" && oItem.Profit < 0).Sum(oItem => oItem.Profit));
                TRX_STAT_PERFORMER oPerformer = new TRX_STAT_PERFORMER { Account = oAccount.Key.Item2, Value2 = oTrade.Pr, Value3 = oTrade.Ls };
                oPerformer.Value1 = oRept.oType == TRX_STAT_PERFORM_TYPE.LOT ? oTrade.Lt : oRept.oType == TRX_STAT_PERFORM_TYPE.DEPT ? Dept : oRept.oType == TRX_STAT_PERFORM_TYPE.WDRAW ? WDraw : oTrade.PL;
                oPerformer.oUserSnap = new TRX_USER_SNAP { UserID = oAccount.Key.Item1, Name = (ProfileValue("[First]", oAccount.Key.Item1) + " " + ProfileValue("[Last]", oAccount.Key.Item1)).Trim(), Email = Convert.ToString(ProfileValue("[Email]", oAccount.Key.Item1)) };
                return oPerformer;
            }).OrderByDescending(oPerformer => oPerformer.Value1).Take(oRept.Cnt > 0 ? oRept.Cnt : int.MaxValue).ToList();
        }
        #endregion
    }
}
