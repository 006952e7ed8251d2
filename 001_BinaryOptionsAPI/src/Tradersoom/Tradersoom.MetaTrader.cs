using System;
using System.Collections.Generic;
using StructNxLib;
using StructCRMLib;
using STRUCT_MASTER;

namespace Tradersoom
{
    public partial class Tradersoom
    {
        #region MANAGER
        public Ret_BOOL ADD_CRM_MANAGER(StructCRMLib.TRX_MANAGER oManager)
        {
            throw new NotImplementedException();
        }

        public List<StructCRMLib.TRX_MANAGER> GET_CRM_MANAGER(StructCRMLib.TRX_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL DEL_CRM_MANAGER(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region CLIENT_ACCOUNT
        public MT_USER_CREDENTIALS OPEN_ACCOUNT(StructCRMLib.TRX_OPEN_ACCOUNT oOpenAccount)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL DELETE_ACCOUNT(MQ_MGR_DATA_REQ_BY_ID_MID oReq)
        {
            throw new NotImplementedException();
        }

        public List<StructCRMLib.TRX_PROFILE_ACCOUNT> GET_PROFILE_ACCOUNT(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_ACCOUNT_STATUS(StructCRMLib.ACCOUNT_STATUS oStatus)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL CHANGE_ACCOUNT_PWD(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL CHANGE_CLIENT_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL CHANGE_ACCOUNT_LEVERAGE(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL CONFIGURE_USER_ACCOUNT(StructCRMLib.TRX_CFG_ACCOUNT oCfg)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region MQ_POS_OPENED
        public OPENED_ALL GET_OPENED_BY_USER(long Account, int ManagerIndex)
        {
            throw new NotImplementedException();
        }

        public MQ_MGR_CLOSED_POS_BY_USERID GET_MGR_POS_USERID_HIS(MQ_ADM_POD_PARAM oParam)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region USER_TRANS
        public TRANS_RECEIPT a_USER_TRANS_DEPOSIT(StructCRMLib.TRX_API_DW_TRANS oTrans)
        {
            throw new NotImplementedException();
        }

        public TRANS_RECEIPT a_USER_TRANS_WDRAW(StructCRMLib.TRX_API_DW_TRANS oTrans)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region USER_SIGNUP
        public MT_USER_CREDENTIALS a_CREATE_ACCOUNT(StructCRMLib.TRX_API_SIGNUP oSignup)
        {
            throw new NotImplementedException();
        }

        public MQ_ACCOUNT_INFO a_GET_ACCOUNT_INFO(StructCRMLib.TRX_ACCOUNT_INFO oAccount)
        {
            throw new NotImplementedException();
        }

        public MT_USER_CREDENTIALS a_MAKE_SIGNUP(StructCRMLib.TRX_API_SIGNUP oSignup)
        {
            throw new NotImplementedException();
        }

        public MQ_ACCOUNT_INFO GET_ACCOUNT_INFO(long Account)
        {
            throw new NotImplementedException();
        }

        public TRANS_RECEIPT MAKE_DEPOIST_BALANCE(long MT4Account, double Amount, string Comment, int ManagerIndex)
        {
            throw new NotImplementedException();
        }

        public TRANS_RECEIPT MAKE_WITHDRAW_BALANCE(long MT4Account, double Amount, string Comment, int ManagerIndex)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region POSITIONS
        public CLOSED_ALL a_GET_POSITION_HISTORY(long Account, string _StartTm, string _EndTm)
        {
            throw new NotImplementedException();
        }

        public CLOSED_ALL GET_CLOSED_ALL(long Account, string _StartTm, string _EndTm, int ManagerIndex)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region CLIENT_PASSWORD
        public Ret_STRING CHANGE_ACCT_PWD(long Account, string Password, int Master_Invest, int ManagerIndex)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ADM_MANAGER
        public Ret_INT INITIAL_ADD_MANAGER(MT_MANAGER_INFO oManagerObj)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ADM_ACCOUNT
        public List<StructCRMLib.TRX_PROFILE_ACCOUNT> GET_ADM_PROFILE_ACCOUNT(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public MT_USER_CREDENTIALS OPEN_ACCOUNT_ADM(StructCRMLib.TRX_OPEN_ACCOUNT oOpenAccount)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ADM_ACCOUNT_CHANGE
        public Ret_BOOL CHANGE_CLIENT_PLAN_ADM(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL CHANGE_ACCOUNT_LEVERAGE_ADM(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
