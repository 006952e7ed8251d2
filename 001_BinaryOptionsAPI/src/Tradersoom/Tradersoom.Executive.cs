using System;
using System.Collections.Generic;
using StructNxLib;
using StructCRMLib;
using STRUCT_MASTER;

namespace Tradersoom
{
    public partial class Tradersoom
    {
        #region GENERAL COMMON
        public Ret_BOOL ADD_EXECH_MASTER(EXEC_DEPT_MASTER oExecMaster)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_EXECH_MASTER(EXEC_DEPT_MASTER_STATUS oMasterStat)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL DEL_EXECH_MASTER(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public List<EXEC_DEPT_MASTER> GET_EXECH_MASTER(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL ADD_EXEC_SUB_MASTER(EXEC_DEPT_MASTER_SUB oExecSub)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_EXECH_SUB_PERMIT(EXEC_SUB_PERMIT oExecStat)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL DEL_EXECH_SUB_MASTER(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public List<EXEC_DEPT_MASTER_SUB> GET_EXECH_SUB_MASTER(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL ADD_EXECUTVE(EXECUTIVE_INFO oExec)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL ADD_EXEC_PERMIT(EXEC_USER_PR oPermit)
        {
            throw new NotImplementedException();
        }

        public List<EXECUTIVE_INFO_RO> GET_EXECUTIVE(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.TRX_ADM_LOGIN_RESP LOGIN_EXECUTIVE(LOGIN_INFO oLogin)
        {
            throw new NotImplementedException();
        }

        public EXECUTIVE_INFO_RO GET_EXECUTIVE_BYID(LOGIN_PERMIT_INFO oPermit)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL CHANGE_EXEC_PWD(LOGIN_CHNG_PWD oChangePwd)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ADM_BONUS
        public Ret_BOOL ADD_TRN_BONUS(StructCRMLib.TRX_RL_BONUS_ADD oBonusAdd)
        {
            throw new NotImplementedException();
        }

        public List<StructCRMLib.TRX_RL_BONUS_GET> GET_TRN_BONUS(StructCRMLib.TRX_PARAM oGet)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL DEL_TRN_BONUS(StructCRMLib.TRX_PARAM oGet)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region PACKAGES
        public Ret_BOOL ADD_CRM_PKG(StructCRMLib.TRX_ACCOUNT_PKG_ADD oPkg)
        {
            throw new NotImplementedException();
        }

        public List<StructCRMLib.TRX_ACCOUNT_PKG_GET> GET_CRM_PKG(StructCRMLib.TRX_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL DEL_CRM_PKG(StructCRMLib.TRX_PARAM oParam)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region SELNENIX
        public Ret_BOOL DEL_PARTNER(TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public List<TRX_PARTNER_GET> GET_PARTNERS(TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL ADD_PARTNER(TRX_PARTNER_ADD oAdd)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region SERVICE -V4
        public Ret_BOOL ADD_HIER_PERMIT(EXEC_ROLE_PR oExecPermit)
        {
            throw new NotImplementedException();
        }

        public List<EXECUTIVE_HIER_GET> GET_HIER_DEFAULT_ROLES(TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public EXEC_LOGIN_RESP LOGIN_EXECUTIVE_v2(LOGIN_INFO oLogin)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
