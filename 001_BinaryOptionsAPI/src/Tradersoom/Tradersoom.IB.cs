using System;
using System.Collections.Generic;
using StructNxLib;
using StructCRMLib;
using STRUCT_MASTER;

namespace Tradersoom
{
    public partial class Tradersoom
    {
        #region IBNx
        public List<StructCRMLib.IBNx_REFERAL_GET> GET_IBNx_REFERAL(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.IBNx_REFERAL_ADM_GET_ALL GET_ADM_IBNx_REFERAL()
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.IBNx_REFERAL_ADM_GET_ALL GET_ADM_IBNx_REFERAL_v2(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.IBNx_SHARING_PLAN_GET GET_IBNx_SHARING_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public List<StructCRMLib.IBNx_SHARING_PLAN> GET_IBNx_SHARING_PLAN_BY_CATEGORY(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL DEL_IBNx_SHARING_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL ADD_IBNx_SHARING_PLAN(StructCRMLib.IBNx_SHARING_PLAN_ADD oSharingAdd)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL ADD_IBNx_COMMISSION_PLAN(StructCRMLib.IBNx_COMISSION_ADD_GET oCommissionAdd)
        {
            throw new NotImplementedException();
        }

        public List<StructCRMLib.IBNx_COMISSION_ADD_GET> GET_IBNx_COMMISSION_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL DEL_IBNx_COMMISSION_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_IBNx_COMMISSION_PLAN_SET_DEF(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.IB_REFERAL_CHART GET_VIEW_REFERAL_CHART(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_INT ADD_IBNx_ADM_SHARING_PLAN(StructCRMLib.IBNx_ADM_SHARING_PLAN_ADD oSharingAdd)
        {
            throw new NotImplementedException();
        }

        public List<StructCRMLib.IBNx_ADM_SHARING_PLAN_GET> GET_IBNx_ADM_SHARING_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL DEL_IBNx_ADM_SHARING_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region IB_COMMISSION
        public TRX_IB_EARN_ALL GET_CLNT_IB_COMM(StructNxLib.FILTER_INFO oFilter)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL ADD_IB_COMM(StructCRMLib.TRX_IB_EARN_ADD oAddEarn)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL ADD_IB_SUBIB_COMM(StructCRMLib.TRX_IB_SUBIB_EARN_ADD oIB_SUBIB_Earn)
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.TRX_IB_SUBIB_EARN_ALL GET_CNLT_IB_SUBIB_COMM(StructCRMLib.IBNx_SUBID_FILTER_INFO oFilterObj)
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.TRX_IB_EARN_ADM_GET_ALL GET_ADM_IB_COMM(StructNxLib.FILTER_INFO oFilter)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region IB_COMMISSION_PLAN
        public Ret_BOOL UPDATE_REFERAL_COMM_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL DEL_ADM_DEF_PKG_COMM(StructCRMLib.IB_PKG_COMM_ADD oPkgCommAdd)
        {
            throw new NotImplementedException();
        }

        public List<StructCRMLib.IB_PKG_COMM_GET> GET_ADM_DEF_PLG_COMM(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL ADD_ADM_DEF_PKG_COMM(StructCRMLib.IB_PKG_COMM_ADD oPkgCommAdd)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region IB_COMMISSION
        public StructCRMLib.TRX_IB_EARN_ALL_v2 GET_CLIENT_IB_COMM(StructNxLib.FILTER_INFO oFilter)
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.TRX_IB_BY_REFER_ACCOUNT_v2 GET_CLIENT_ACCOUNT_BY_IB_COMM(StructNxLib.FILTER_INFO oFilter)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region IB_COMM_ADM
        public StructCRMLib.TRX_IB_ADM_EARN_ALL GET_ADM_IB_COMM_BY_RANGE(StructNxLib.FILTER_INFO oFilter)
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.TRX_IB_ADM_PRO_EARN_DAILY_ALL GET_ADM_IB_PROFILE_COMM_BY_RANGE(StructNxLib.FILTER_INFO oFilter)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
