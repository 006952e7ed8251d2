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
        public Ret_BOOL UPDATE_USER_STATUS(StructCRMLib.TRX_USER_STATUS oStatus)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_STATUS_WITHOUT_VERIFY(StructCRMLib.TRX_USER_STATUS oStatus)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL CHANGE_USER_PASSWORD(StructCRMLib.TRX_USER_PWD oUserPwd)
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.TRX_PROFILE GET_USER_INFO(int Profile)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_PROFILE_ADDR_DOB(StructCRMLib.DIGI_USER_ADDR_IN oUserAddr)
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.TRX_USER_SIGNUP_RET MAKE_USER_SIGNUP(StructCRMLib.TRX_USER_SIGNUP oUserSignup)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL GENERATE_OTP(TDK_GENERATE_OTP oGenerateOTP)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL GENERATE_OTP_ADM(TDK_GENERATE_OTP oGenerateOTP)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL VALIDATE_OTP(TDK_VALIDATE_OTP oValidateOTP)
        {
            throw new NotImplementedException();
        }

        public Ret_STRING SEND_OTP_BY_EMAIL(TDK_GENERATE_OTP oGenerateOTP)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_USER_VERIFY(string Key, int Profile)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_USER_VERIFY_v2(string Key, int Profile)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_USER_STAGE(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPLOAD_KYC_DOC(KYC_DOC oKYC_DOC)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL UPDATE_KYC_DOC_STATUS(KYC_DOC_INFO oKYC_DOC_Status)
        {
            throw new NotImplementedException();
        }

        public KYC_DOC GET_USER_KYC_INFO(KYC_INFO oKYC_Info)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region CLIENT_SHARING
        public StructCRMLib.TRX_USER_LOGIN_RESP LOGIN_USER(StructCRMLib.TRX_USER_LOGIN oLoginReq)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL FORGOT_USER_PWD(StructCRMLib.TRX_RST_FRWD oReq)
        {
            throw new NotImplementedException();
        }

        public Ret_BOOL FORGOT_USER_PWD_REQ(StructCRMLib.TRX_RST_FRWD_REQ oFwsReq)
        {
            throw new NotImplementedException();
        }

        public StructCRMLib.TRX_PROFILE_ALL GET_ADM__PROFILES(StructNxLib.FILTER_INFO oFilter)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region CLIENT_BANK
        public Ret_BOOL ADD_USER_BANK(KYC_BANK_INFO oUserBank)
        {
            throw new NotImplementedException();
        }

        public KYC_BANK_INFO GET_USER_BANK(string key, int Profile)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region SEARCH_USERS
        public List<StructCRMLib.TRX_WLT_FILTER_USER> SEARCH_WLT_PROFILES(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region TRX_PKG
        public Ret_BOOL UPDATE_REFER_BY(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region USER STAGE
        public Ret_BOOL UPDATE_USER_STAGE_ADM(StructCRMLib.TRX_IN_PARAM oParam)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region CHANGE_PWD
        public Ret_BOOL CHANGE_USER_PASSWORD_ADM(StructCRMLib.TRX_USER_PWD oUserPwd)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region SERVICE -V4
        public TRX_PROFILE_ALL GET_ADM_PROFILES_v2(FILTER_INFO oFilter)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
