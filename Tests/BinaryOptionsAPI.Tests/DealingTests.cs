using System;
using System.Collections.Generic;
using StructCRMLib;
using StructNxLib;
using Xunit;

namespace BinaryOptionsAPI.Tests
{
    public class DealingTests
    {
        static string Tm(DateTime dtTime)
        {
            return dtTime.ToString("yyyy-MM-dd HH:mm:ss");
        }

        static BinaryOptionsALL ServiceWithSymbols()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oService.ADD_SELNENIX_SYMBOL(new SELNENIX_SYMBOL_ADD { Symbol = "EURUSD" });
            oService.ADD_SELNENIX_SYMBOL(new SELNENIX_SYMBOL_ADD { Symbol = "XAUUSD" });
            return oService;
        }

        static MQ_ADM_OHLC Bar(string dtTm, double Close)
        {
            return new MQ_ADM_OHLC { dtTm = dtTm, Open = Close - 1, High = Close + 1, Low = Close - 2, Close = Close };
        }

        [Fact]
        public void RoutingRulesAreSavedWithTheirConditionsCountedAndDeleted()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            SELNENIX_RTG_INFO oInfo = new SELNENIX_RTG_INFO { Name = "Big lots to A-book", oAction = 1, Value = 50,
                lstSub = new List<SELNENIX_RTG_SUB_INFO> { new SELNENIX_RTG_SUB_INFO { oCond = 2, oCondType = 1, oCondRule = 3, Value = "10" }, new SELNENIX_RTG_SUB_INFO { oCond = 4, Value = "EURUSD" } } };
            Assert.True(oService.ADD_SELNENIX_RTG(new SELNENIX_RTG_ADD { BrokerID = 7, oInfo = oInfo }).Result);
            oService.ADD_SELNENIX_RTG(new SELNENIX_RTG_ADD { BrokerID = 7, oInfo = new SELNENIX_RTG_INFO { Name = "Rest to B-book" } });

            SELNENIX_RTG_GET oGet = oService.GET_SELNENIX_RGT(new TRX_IN_PARAM());
            Assert.Equal(2, oGet.Cnt);
            Assert.Equal(7, oGet.lstRTG[0].BrokerID);
            Assert.Equal(new[] { "10", "EURUSD" }, oGet.lstRTG[0].oInfo.lstSub.ConvertAll(oSub => oSub.Value));
            Assert.Empty(oGet.lstRTG[1].oInfo.lstSub);

            Assert.True(oService.DEL_SELNENIX_RTG(new TRX_IN_PARAM { Reserve1 = "1" }).Result);
            Assert.Equal("Routing Rule Id Not Valid ", oService.DEL_SELNENIX_RTG(new TRX_IN_PARAM { Reserve1 = "1" }).MSG_USER);
            Assert.Equal("Rest to B-book", Assert.Single(oService.GET_SELNENIX_RGT(new TRX_IN_PARAM()).lstRTG).oInfo.Name);
        }

        [Fact]
        public void SymbolsAreAddedOnceAndTicksAndBarsBelongToOne()
        {
            BinaryOptionsALL oService = ServiceWithSymbols();
            Assert.False(oService.ADD_SELNENIX_SYMBOL(new SELNENIX_SYMBOL_ADD { Symbol = "EURUSD" }).Result);
            Assert.Equal(new[] { "EURUSD", "XAUUSD" }, oService.GET_SELNENIX_SYMBOLS(new TRX_IN_PARAM()).ConvertAll(oSym => oSym.Symbol));

            Assert.True(oService.ADD_MQ_SYMBOL_TICK(new SELNENIX_SYMBOL_TICK { SymID = 1, Bid = 1.0851, Ask = 1.0853 }).Result);
            Assert.False(oService.ADD_MQ_SYMBOL_TICK(new SELNENIX_SYMBOL_TICK { SymID = 9, Bid = 1, Ask = 2 }).Result);
            Assert.Equal(2, oService.ADD_ADM_RPT_CHART_OHlC(new ADD_MQ_ADM_OHLC { SymID = 2, lst = new List<MQ_ADM_OHLC> { Bar("2024-03-01 10:00:00", 2100), Bar("2024-03-01 10:01:00", 2101) } }).Result);
            Assert.Equal(0, oService.ADD_ADM_RPT_CHART_OHlC(new ADD_MQ_ADM_OHLC { SymID = 9, lst = new List<MQ_ADM_OHLC> { Bar("2024-03-01 10:00:00", 1) } }).Result);

            Assert.Equal(1, oService.DEL_ADM_RPT_CHART_OHLC(new DEL_MQ_ADM_OHLC { SymID = 2, lstDel = new List<string> { "2024-03-01 10:00:00", "2024-03-01 11:00:00" } }).Result);
            MQ_ADM_OHLC oBar = Assert.Single(oService.GET_ADM_RPT_CHART_OHlC(new SELNENIX_SYMBOL_TICK_GET { SymID = 2, St = "2024-03-01 00:00:00", Ct = "2024-03-02 00:00:00" }));
            Assert.Equal(2101, oBar.Close);
        }

        [Fact]
        public void TicksAnswerOnlyThoseOfTheSymbolArrivedInTheWindow()
        {
            BinaryOptionsALL oService = ServiceWithSymbols();
            DateTime dtBefore = DateTime.UtcNow.AddSeconds(-1);
            oService.ADD_MQ_SYMBOL_TICK(new SELNENIX_SYMBOL_TICK { SymID = 1, Bid = 1.0851, Ask = 1.0853 });
            oService.ADD_MQ_SYMBOL_TICK(new SELNENIX_SYMBOL_TICK { SymID = 1, Bid = 1.0852, Ask = 1.0854 });
            oService.ADD_MQ_SYMBOL_TICK(new SELNENIX_SYMBOL_TICK { SymID = 2, Bid = 2100, Ask = 2101 });
            DateTime dtAfter = DateTime.UtcNow;

            List<MQ_ADM_TICK> lstTick = oService.GET_ADM_RPT_CHART_TICK(new SELNENIX_SYMBOL_TICK_GET { SymID = 1, St = Tm(dtBefore), Ct = Tm(dtAfter) });
            Assert.Equal(new[] { 1.0851, 1.0852 }, lstTick.ConvertAll(oTick => oTick.Bid));
            Assert.Equal(1.0854, lstTick[1].Ask);
            Assert.Empty(oService.GET_ADM_RPT_CHART_TICK(new SELNENIX_SYMBOL_TICK_GET { SymID = 1, St = Tm(dtBefore.AddHours(-1)), Ct = Tm(dtBefore.AddMinutes(-1)) }));
            Assert.Empty(oService.GET_ADM_RPT_CHART_TICK(new SELNENIX_SYMBOL_TICK_GET { SymID = 1, St = Tm(dtAfter.AddMinutes(1)), Ct = Tm(dtAfter.AddHours(1)) }));
        }

        [Fact]
        public void BarsAnswerInTimeOrderWithinTheWindowEndsIncludedAndASavedTimeIsReplaced()
        {
            BinaryOptionsALL oService = ServiceWithSymbols();
            oService.ADD_ADM_RPT_CHART_OHlC(new ADD_MQ_ADM_OHLC { SymID = 1, lst = new List<MQ_ADM_OHLC> { Bar("2024-03-01 10:02:00", 3), Bar("2024-03-01 10:00:00", 1), Bar("2024-03-01 10:01:00", 2), Bar("2024-03-01 10:03:00", 4) } });
            oService.ADD_ADM_RPT_CHART_OHlC(new ADD_MQ_ADM_OHLC { SymID = 1, lst = new List<MQ_ADM_OHLC> { Bar("2024-03-01 10:02:00", 30) } });
            oService.ADD_ADM_RPT_CHART_OHlC(new ADD_MQ_ADM_OHLC { SymID = 2, lst = new List<MQ_ADM_OHLC> { Bar("2024-03-01 10:01:30", 2100) } });

            List<MQ_ADM_OHLC> lstBar = oService.GET_ADM_RPT_CHART_OHlC(new SELNENIX_SYMBOL_TICK_GET { SymID = 1, St = "2024-03-01 10:01:00", Ct = "2024-03-01 10:02:00" });
            Assert.Equal(new[] { "2024-03-01 10:01:00", "2024-03-01 10:02:00" }, lstBar.ConvertAll(oBar => oBar.dtTm));
            Assert.Equal(new[] { 2.0, 30.0 }, lstBar.ConvertAll(oBar => oBar.Close));
            Assert.Equal(31, lstBar[1].High);
            Assert.Equal(4, oService.GET_ADM_RPT_CHART_OHlC(new SELNENIX_SYMBOL_TICK_GET { SymID = 1, St = "2024-01-01 00:00:00", Ct = "2024-12-31 00:00:00" }).Count);
        }

        [Fact]
        public void DynamicLeveragesAreSavedListedAndDeleted()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            SELNENIX_DYNAMIC_LEVERAGE oLev = new SELNENIX_DYNAMIC_LEVERAGE { dtFrom = "2024-03-01 20:00:00", dtTo = "2024-03-04 06:00:00", Leverage = 50, GRP_ACCOUNT = 1,
                Active = ENABLE_DISABLE.ENABLE, CreatedBy = 3, lstStr = new List<string> { "100234", "100235" } };
            Assert.True(oService.ADD_SELNENIX_DYNAMIC_LEVERAGE(new SELNENIX_DYNAMIC_LEVERAGE_ADD { oInfo = oLev }).Result);

            SELNENIX_DYNAMIC_LEVERAGE_INFO oInfo = Assert.Single(oService.GET_SELNENIX_DYNAMIC_LEVERAGE(new TRX_IN_PARAM()).lstSELNENIX);
            Assert.Equal("2024-03-04 06:00:00", oInfo.oLev.dtTo);
            Assert.Equal(50, oInfo.oLev.Leverage);
            Assert.Equal(new[] { "100234", "100235" }, oInfo.oLev.lstStr);
            Assert.False(oService.DEL_SELNENIX_DYNAMIC_LEVERAGE(new TRX_IN_PARAM { Reserve1 = "5" }).Result);
            Assert.True(oService.DEL_SELNENIX_DYNAMIC_LEVERAGE(new TRX_IN_PARAM { Reserve1 = "1" }).Result);
            Assert.Empty(oService.GET_SELNENIX_DYNAMIC_LEVERAGE(new TRX_IN_PARAM()).lstSELNENIX);
        }

        [Fact]
        public void DynamicSpreadsAreSavedListedAndDeleted()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            SELNENIX_DYNAMIC_SPREAD oSpread = new SELNENIX_DYNAMIC_SPREAD { dtFrom = "2024-03-01 21:55:00", dtTo = "2024-03-01 23:05:00", Spread = 25, Symbol = "EURUSD", Group = "real-std", oActive = ENABLE_DISABLE.ENABLE };
            Assert.True(oService.ADD_SELNENIX_DYNAMIC_SPREAD(new SELNENIX_DYNAMIC_SPREAD_ADD { oInfo = oSpread }).Result);

            SELNENIX_DYNAMIC_SPREAD_GET oGet = Assert.Single(oService.GET_SELNENIX_DYNAMIC_SPREAD(new TRX_IN_PARAM()));
            Assert.Equal("real-std", oGet.oSpread.Group);
            Assert.Equal(25, oGet.oSpread.Spread);
            Assert.Equal("2024-03-01 21:55:00", oGet.oSpread.dtFrom);
            Assert.Equal("Dynamic Spread Id Not Valid ", oService.DEL_SELNENIX_DYNAMIC_SPREAD(new TRX_IN_PARAM { Reserve1 = "5" }).MSG_USER);
            Assert.True(oService.DEL_SELNENIX_DYNAMIC_SPREAD(new TRX_IN_PARAM { Reserve1 = "1" }).Result);
            Assert.Empty(oService.GET_SELNENIX_DYNAMIC_SPREAD(new TRX_IN_PARAM()));
        }

        // Two clients with an account each; Bilal signed up with Asha's refer code; trades, a deposit, a receipt and a commission
        static BinaryOptionsALL ServiceWithBusiness()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oService.ADD_CRM_SETTINGS(new TRX_MST_SETTINGS { oSignupMode = SIGNUP_MODE.WITHOUT_VERIFY });
            oService.ADD_CRM_MANAGER(new TRX_MANAGER { ManagerIndex = 1, ManagerID = 900, Password = "mgr", Server = "live.mt4.test", oDemo = DEMO_LIVE.LIVE });
            oService.ADD_CRM_PKG(new TRX_ACCOUNT_PKG_ADD { oPkg = new TRX_ACCOUNT_PKG { Pkg = "Standard", Manager = 1, Group = "std" } });
            oService.MAKE_USER_SIGNUP(new TRX_USER_SIGNUP { First = "Asha", Email = "asha@clients.test" });
            oService.MAKE_USER_SIGNUP(new TRX_USER_SIGNUP { First = "Bilal", Email = "bilal@clients.test", AgentCode = oService.GET_USER_INFO(1).ReferCode });
            long Asha = oService.OPEN_ACCOUNT(new TRX_OPEN_ACCOUNT { Plan = 1, Profile = 1 }).Account, Bilal = oService.OPEN_ACCOUNT(new TRX_OPEN_ACCOUNT { Plan = 1, Profile = 2 }).Account;
            System.IO.File.WriteAllLines(System.IO.Path.Combine(ServiceFixture.Folder, "trades.csv"), new[] {
                Asha + ",1,EURUSD,buy,1.5,2026-11-02 10:00:00,1.08,2026-11-02 12:00:00,1.09,750",
                Asha + ",2,XAUUSD,sell,0.5,2026-11-03 09:00:00,2650,2026-11-03 10:00:00,2660,-500",
                Bilal + ",3,EURUSD,sell,4,2026-11-03 08:00:00,1.08,2026-11-03 09:00:00,1.079,400" });
            oService.MAKE_DEPOIST_BALANCE(Asha, 1000, "wire", 1);
            oService.ADD_ADM_ACCOUNT_TYPE(new CMT_ADM_ACT_TYPE { Name = "USD Wallet", Tag = "USD", Currency = "USD" });
            oService.OPEN_AN_ACCOUNT(new CMT_OPEN_ACCOUNT { Profile = 1, TypeID = 1 });
            oService.ADD_ADM_DEPT_SOURCE(new TRX_DEPT_SOURCE_ADD { oSource = new TRX_DEPT_SOURCE { DeptName = "USDT", ExchRate = 1 } });
            oService.ADD_CLNT_RECEIPT(new DEPT_TRANS_RECEIPT_ADD { oReceipt = new TRX_TRANS_RECEIPT { UserID = 1, DeptSourceID = 1, Amount = 400 } });
            oService.UPDATE_DEPT_RECEIPT(new TRX_TRANS_RECEIPT_STATUS { PayID = 1, Status = STATUS.ACTIVE });
            oService.ADD_IB_COMM(new TRX_IB_EARN_ADD { Profile = 1, oEarn = new TRX_IB_EARN { Comm = 12.5, From = (int)Bilal } });
            return oService;
        }

        [Fact]
        public void DashboardsSumWhatTheServiceHolds()
        {
            BinaryOptionsALL oService = ServiceWithBusiness();
            oService.UPDATE_ACCOUNT_STATUS(new ACCOUNT_STATUS { Account = oService.GET_PROFILE_ACCOUNT(new TRX_IN_PARAM { Reserve1 = "2" })[0].Account, sTrade = ENABLE_DISABLE.ENABLE, sAccount = ENABLE_DISABLE.DISABLE });
            ADM_STAT_DSH oDsh = oService.GET_ADM_STAT_DSH(new ADM_DSH_CONFIG { dtFrom = "2026-11-01 00:00:00", dtTo = "2100-01-01 00:00:00" });
            Assert.Equal(new double[] { 6, 1150, -500, 650 }, new[] { oDsh.oOvl_Trade.Lt, oDsh.oOvl_Trade.Pr, oDsh.oOvl_Trade.Ls, oDsh.oOvl_Trade.PL });
            Assert.Equal(1000, oDsh.a_Dept_All);
            Assert.Equal(400, oDsh.w_Dept_All);
            Assert.Equal(new[] { 2, 0, 2, 0 }, new[] { oDsh.a_Act_All, oDsh.a_INAct_All, oDsh.a_Act_Ty, oDsh.a_INAct_Ty });
            Assert.Equal(new double[] { 1, 12.5 }, new[] { oDsh.oOvl_IB.Usr, oDsh.oOvl_IB.Cm });
            Assert.Equal(6, oDsh.lst_PL.Count);
            Assert.Equal(400, oService.GET_ADM_STAT_DSH(new ADM_DSH_CONFIG { dtFrom = "2026-11-03 00:00:00", dtTo = "2026-11-03 23:59:59" }).oOvl_Trade.Pr);

            ADM_STAT_DSH_v2 oDsh2 = oService.GET_ADM_STAT_DSH_v2(new TRX_IN_PARAM());
            Assert.Equal(new[] { 2, 2, 1, 2 }, new[] { oDsh2.TtlUsers, oDsh2.TdyUsr, oDsh2.TtlIBs, oDsh2.TdyOpen });
            Assert.Equal(new double[] { 400, 12.5 }, new[] { oDsh2.ttlDept_W, oDsh2.TtlComm });
            Assert.Equal(7, oDsh2.lstDpt_WDraw.Count);

            long Asha = oService.GET_PROFILE_ACCOUNT(new TRX_IN_PARAM { Reserve1 = "1" })[0].Account;
            CLNT_STAT_CHRT_ALL oChart = oService.GET_CLNT_DSH_CHRT(new CLNT_STAT_FILTER { Account = Asha, dtFrom = "2026-11-01 00:00:00" });
            Assert.Equal(new double[] { 1250, 250, 2, 1000 }, new[] { oChart.Bl, oChart.Pl, oChart.Lt, oChart.Dr });
            Assert.Equal(new double[] { 750, 250, 1250 }, oChart.lstChart.ConvertAll(oDay => oDay.Bi));
        }

        [Fact]
        public void PerformersAreRankedByTheMeasureAsked()
        {
            BinaryOptionsALL oService = ServiceWithBusiness();
            List<TRX_STAT_PERFORMER> lstPL = oService.GET_RISK_MANAGER_PERFORMER(new TRX_PERFORMER_GET { Cnt = 5, oType = TRX_STAT_PERFORM_TYPE.PROFIT_LOSS, dtTm = "2026-11-01 00:00:00" });
            Assert.Equal(new[] { "Bilal", "Asha" }, lstPL.ConvertAll(oPerformer => oPerformer.oUserSnap.Name));
            Assert.Equal(new[] { 400.0, 250 }, lstPL.ConvertAll(oPerformer => oPerformer.Value1));
            TRX_STAT_PERFORMER oLots = Assert.Single(oService.GET_RISK_MANAGER_PERFORMER(new TRX_PERFORMER_GET { Cnt = 1, oType = TRX_STAT_PERFORM_TYPE.LOT, dtTm = "2026-11-01 00:00:00" }));
            Assert.Equal(4, oLots.Value1);
            Assert.Equal("Asha", oService.GET_RISK_MANAGER_PERFORMER(new TRX_PERFORMER_GET { oType = TRX_STAT_PERFORM_TYPE.DEPT })[0].oUserSnap.Name);

            TRX_STAT_PERFORM_DAILY oDaily = oService.GET_RISK_MANAGER_PERFORMER_DAILY(new TRX_PERFORMER_GET { Cnt = 5, oType = TRX_STAT_PERFORM_TYPE.PROFIT_LOSS, dtTm = "2026-11-02 00:00:00" });
            Assert.Equal(750, Assert.Single(oDaily.lPerform).Value1);
        }
    }
}
