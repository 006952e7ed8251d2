using System;
using System.Collections.Generic;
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
            throw new NotImplementedException();
        }

        public Ret_BOOL DEL_SELNENIX_RTG(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.SELNENIX_RTG_GET GET_SELNENIX_RGT(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL ADD_MQ_SYMBOL_TICK(StructCRMLib.SELNENIX_SYMBOL_TICK oTick)
        {
            throw new NotImplementedException();
        }

        public List<MQ_ADM_TICK> GET_ADM_RPT_CHART_TICK(StructCRMLib.SELNENIX_SYMBOL_TICK_GET oParamObj)
        {
            throw new NotImplementedException();
        }

        public List<MQ_ADM_OHLC> GET_ADM_RPT_CHART_OHlC(StructCRMLib.SELNENIX_SYMBOL_TICK_GET oParamObj)
        {
            throw new NotImplementedException();
        }

        public Ret_INT ADD_ADM_RPT_CHART_OHlC(StructCRMLib.ADD_MQ_ADM_OHLC oHLCObj)
        {
            throw new NotImplementedException();
        }

        public Ret_INT DEL_ADM_RPT_CHART_OHLC(StructCRMLib.DEL_MQ_ADM_OHLC oDelReq)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region SELNENIX_DYNAMIC_LEVERAGES
        public Ret_BOOL DEL_SELNENIX_DYNAMIC_LEVERAGE(TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public SELNENIX_DYNAMIC_LEVERAGE_GET GET_SELNENIX_DYNAMIC_LEVERAGE(TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL ADD_SELNENIX_DYNAMIC_LEVERAGE(SELNENIX_DYNAMIC_LEVERAGE_ADD oAdd)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region SELNENIX_DYNAMIC_SPREAD
        public Ret_BOOL ADD_SELNENIX_DYNAMIC_SPREAD(SELNENIX_DYNAMIC_SPREAD_ADD oAdd)
        {
            throw new NotImplementedException();
        }

        public List<SELNENIX_DYNAMIC_SPREAD_GET> GET_SELNENIX_DYNAMIC_SPREAD(TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL DEL_SELNENIX_DYNAMIC_SPREAD(TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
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
            throw new NotImplementedException();
        }

        public List<SELNENIX_SYMBOL_GET> GET_SELNENIX_SYMBOLS(TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
