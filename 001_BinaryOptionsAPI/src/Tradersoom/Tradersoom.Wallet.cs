using System;
using System.Collections.Generic;
using StructNxLib;
using StructCRMLib;
using STRUCT_MASTER;

namespace Tradersoom
{
    public partial class Tradersoom
    {
        #region USER_RISK
        public Ret_BOOL ADD_EDIT_USER_RISK(CMT_USER_RISK_LMT oRiskLMT)
        {
            throw new NotImplementedException();
        }

        public List<CMT_USER_ACCOUNT_INFO> GET_USER_ACCOUNT_BY_ID(long Profile)
        {
            throw new NotImplementedException();
        }

        public CMT_USER_LEDGER_ALL GET_USER_LEDGER_INSTANT(CMT_FILTER_LEDGER oFilter)
        {
            throw new NotImplementedException();
        }

        public List<CMT_USER_RISK_LMT> GET_USER_RISK(CMT_ADM_PARAM_FILTER oFilterObj)
        {
            throw new NotImplementedException();
        }

        public List<CMT_USER_RISK_LMT> GET_USER_RISK_BY_CURR(CMT_ADM_PARAM_FILTER oFilterObj)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_USER_RISK_STATUS(CMT_PARAM_USER_STATUS oUserStatus)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_USER_RISK_LIMIT(CMT_ADM_LMT oADMLmt)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region USER_ACCOUNT
        public CMT_USER_ACCOUNT_INFO GET_USER_ACCOUNT_BY_TAG(int Profile, string Tag)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region USER_LEDGER
        public Ret_BIGINT_W ADD_USER_LEDGER(CMT_USER_TRANS oLedgE)
        {
            throw new NotImplementedException();
        }

        public CMT_ADM_USER_TRANS_ALL GET_ADM_USER_TRANS(WLT_FILTER_INFO oFilter)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_LEDGER_ENTRY_STATUS(string Key, int LedgerId, CMT_STATUS Status)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL DEL_LEDGER_ENTRY(string Key, int LedgerId)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ADM_ACCOUNT_TYPE
        public Ret_BOOL ADD_ADM_ACCOUNT_TYPE(CMT_ADM_ACT_TYPE oAccountType)
        {
            throw new NotImplementedException();
        }

        public List<CMT_ADM_ACT_TYPE> GET_ADM_ACCOUNT_TYPE(CMT_ADM_ACT_TYPE_INFO oCurrency)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL DEL_ADM_ACCOUNT_TYPE(CMT_PARAM_INFO oParam)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ADM_LEDGER
        public CMT_USER_LEDGER_ADM_ALL GET_ADM_LEDGER_BY_TAG(WLT_FILTER_INFO oFilter)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ADM_ACCOUNT
        public CMT_ACCOUNT_INFO OPEN_AN_ACCOUNT(CMT_OPEN_ACCOUNT oAccountReq)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region TRN_WLT_TRANS
        public CMT_TRANS_RESP MAKE_WALLET_TRANS_INSTANT(CMT_TRANS_REQ oReq)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ADM_WLT_TRANS
        public CMT_USER_LEDGER_ADM_ALL GET_ADM_LEDGER(WLT_FILTER_INFO oFilter)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ADM_USER_BNK
        public List<PG_MRCT_CONFIG> GET_USER_BNK(CMT_MERCHANT_INFO_REQ oReq)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL ADD_USER_BNK(PG_MRCT_CONFIG oBank)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL DELETE_USER_BNK(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region WLT_TRANS
        public CMT_TRANS_RESP MAKE_WALLET_TRANS_INSTANT_v2(CMT_TRANS_REQ oReq)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ADM_WLT_TRANS
        public CMT_TRANS_RESP MAKE_WALLET_ADMIN_TRANS(StructCRMLib.TRX_ADM_TRANS oReq)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region TRX_WALLET_TRANS
        public CMT_TRANS_RESP MAKE_TRX_WALLET_TRANS(StructCRMLib.TRX_WLT_ITC oReq)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ADM_USER_BNK
        public List<PG_MRCT_CONFIG> GET_USER_BNK_ADM(CMT_MERCHANT_INFO_REQ oReq)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
