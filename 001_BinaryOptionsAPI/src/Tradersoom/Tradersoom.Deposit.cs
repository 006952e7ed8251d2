using System;
using System.Collections.Generic;
using StructNxLib;
using StructCRMLib;
using STRUCT_MASTER;

namespace Tradersoom
{
    public partial class Tradersoom
    {
        #region RECEIPT_BANK_SOURCE
        public Ret_BOOL ADD_ADM_DEPT_SOURCE(StructCRMLib.TRX_DEPT_SOURCE_ADD oSource)
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.TRX_DEPT_SOURCE_GET_ALL GET_DEPT_SOURCE(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL DEL_ADM_DEPT_SOURCE(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region RECEIPT_CLIENT
        public Ret_BOOL ADD_CLNT_RECEIPT(DEPT_TRANS_RECEIPT_ADD oReceiptObj)
        {
            throw new NotImplementedException();
        }

        public List<StructCRMLib.TRX_TRANS_RECEIPT_GET> GET_CLNT_RECEIPT(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region RECEIPT_ADMIN
        public StructCRMLib.TRX_TRANS_RECEIPT_GET_ALL GET_ADM_RECEIPT(StructNxLib.FILTER_INFO oFilter)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_DEPT_RECEIPT(StructCRMLib.TRX_TRANS_RECEIPT_STATUS oStatus)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_DEPT_RECEIPT_STATUS(StructCRMLib.TRX_TRANS_RECEIPT_STATUS_v2 oStatus)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region TRN_WDRAW
        public Ret_BOOL MAKE_WITHDRAW_REQ(StructCRMLib.WDRAW_REQ_ADD oWithdraw)
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.WDRAW_REQ_ADM_GET_ALL GET_ADM_WDRAW_REQ(StructCRMLib.ADM_USERID_FILTER oFilter)
        {
            throw new NotImplementedException();
        }

        public List<StructCRMLib.WDRAW_REQ_GET> GET_CLNT_WITHDRAW_REQ(int UserID)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_WDRAW_REQ_STATUS(StructCRMLib.WDRAW_TRANS_STATUS Status)
        {
            throw new NotImplementedException();
        }

        public List<StructCRMLib.WDRAW_REQ_TRANS> GET_WDRAW_REQ_TRANS(StructCRMLib.WDRAW_TRANS_REQ_PARAM oReqParam)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region WDRAW_REQUEST
        public Ret_BOOL MAKE_WITHDRAW_REQ_v2(StructCRMLib.WDRAW_REQ_ADD oWithdraw)
        {
            throw new NotImplementedException();
        }

        public List<StructCRMLib.WDRAW_REQ_GET> GET_CLNT_WITHDRAW_REQ_v2(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.WDRAW_REQ_ADM_GET_ALL GET_ADM_WDRAW_REQ_v2(StructCRMLib.ADM_USERID_FILTER oFilter)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_WDRAW_REQ_STATUS_v2(StructCRMLib.WDRAW_TRANS_STATUS Status)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region RECEIPT_BANK_SOURCE
        public Ret_BOOL ADD_ADM_DEPT_SOURCE_v2(StructCRMLib.TRX_DEPT_SOURCE_ADD oSource)
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.TRX_DEPT_SOURCE_GET_ALL GET_DEPT_SOURCE_v2(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL DEL_ADM_DEPT_SOURCE_v2(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_ADM_DEPT_EXCH_RATE(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL ADD_DEPT_MANUAL_RECEIPT(StructCRMLib.TRX_TRANS_RECEIPT_ADD oDeptReq)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region SERVICE -V4
        public TRX_DEPT_ADM_SOURCE_GET_ALL GET_ADM_DEPT_SOURCE_v2(TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region RISK MANAGEMENT
        public TRX_STAT_DEPT_SRC_GET GET_ADM_CLNT_RECEIPT_BY_SRC(TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
