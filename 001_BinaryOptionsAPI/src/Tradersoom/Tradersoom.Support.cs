using System;
using System.Collections.Generic;
using StructNxLib;
using StructCRMLib;
using STRUCT_MASTER;

namespace Tradersoom
{
    public partial class Tradersoom
    {
        #region USER_TKT
        public Ret_INT MAKE_SUPPORT_TICKET(TKTNx_RAISE_TKT uSupportTkt)
        {
            throw new NotImplementedException();
        }

        public TKTNx_CLNT_ALL GET_CLNT_TKT(TKTNx_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL MAKE_SUPPORT_MESSAGE(TKTNx_MESSAGE oTktMsg)
        {
            throw new NotImplementedException();
        }

        public TKTNx_CLNT_MESSAGE_ALL GET_CLNT_TKT_MESSAGE(TKTNx_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public TKTNx_MESSAGE_ALL GET_ADM_TKT(TKTNx_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_SUPPORT_TICKET_READ_STATUS(TKTNx_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_SUPPORT_TICKET(TKTNx_PARAM oParam)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region MSG_CTR
        public Ret_BOOL DELETE_EDIT_MESSAGE(MXGNx_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL ADD_EDIT_MESSAGE_CENTER(MXGNx_INFO oMessage)
        {
            throw new NotImplementedException();
        }

        public MXGNx_INFO GET_ADMIN_MESSAGE(MXGNx_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public List<MXGNx_INFO> GET_LOGIN_PROFILE_MESSAGES(MXGNx_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public MXGNx_INFO_ALL GET_ADM_PROFILE_MESSAGES(MXGNx_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_USER_READ(MXGNx_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_INT SEARCH_USERS_BYEMAIL(MXGNx_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region USER_REWARD
        public Ret_BOOL ADD_ADM_AFL_REWARD(StructCRMLib.AFL_REWARD_CFG_ADD oRwrd)
        {
            throw new NotImplementedException();
        }

        public List<StructCRMLib.AFL_REWARD_CFG_GET> GET_ADM_AFL_REWARD(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL DEL_AFL_REWARD(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public List<StructCRMLib.AFL_REWARD_USER_TRG> GET_CLNT_REWARD_TRIGGER(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.AFL_REWARD_USER_GET_ALL GET_ADM_REWARD_TRIGGER_USERS(StructCRMLib.AFL_FILTER_REWRDA_TRG oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL ADD_REWARD_TRIGGER(StructCRMLib.AFL_REWARD_USER_ADD oReward)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
