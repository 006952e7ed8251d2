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
    }
}
