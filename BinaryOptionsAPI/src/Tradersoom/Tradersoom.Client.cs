using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography;
using StructNxLib;
using StructCRMLib;

namespace Tradersoom
{
    public partial class Tradersoom
    {
        // tbl_User_OTP [Type]: a client's pin, an executive's pin, a client's password reset code
        private const int CODE_OTP_CLIENT = 1, CODE_OTP_EXEC = 2, CODE_RESET = 3;
        private const String DIGITS = "0123456789", UPPER = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789", LETTERS = UPPER + "abcdefghijkmnpqrstuvwxyz";
        private const String PROFILE_COLS = "[Profile], [PlanID], [First], [Last], [Phone], [Email], [ProfilePic], [isKYC], [Addr], [City], [Country], [State], [ZipCode], [CreatedOn], [UpdatedOn], [ReferBy], [KYC_Stage], [Status_Login], [Status_KYC], [ReferCode]";
        private const String SET_KYC = "[Status_KYC] = @KYC, [isKYC] = (case when @KYC = 1 then 1 else 0 end)";

        #region GENERAL COMMON
        public Ret_BOOL UPDATE_USER_STATUS(StructCRMLib.TRX_USER_STATUS oStatus)
        {
            return SET_USER_STATUS(oStatus, true);
        }

        public Ret_BOOL UPDATE_STATUS_WITHOUT_VERIFY(StructCRMLib.TRX_USER_STATUS oStatus)
        {
            return SET_USER_STATUS(oStatus, false);
        }

        public Ret_BOOL CHANGE_USER_PASSWORD(StructCRMLib.TRX_USER_PWD oUserPwd)
        {
            return SET_USER_PASSWORD(oUserPwd, true);
        }

        public StructCRMLib.TRX_PROFILE GET_USER_INFO(int Profile)
        {
            TRX_PROFILE oRet = new TRX_PROFILE();
            try
            {
                ReadRows("Select " + PROFILE_COLS + " from tbl_User_Profile with (nolock) where [Profile] = @Profile", oReader => oRet = ReadProfile(oReader), "@Profile", Profile);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_USER_INFO " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL UPDATE_PROFILE_ADDR_DOB(StructCRMLib.DIGI_USER_ADDR_IN oUserAddr)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                TRX_USER_ADDR oAddr = oUserAddr.oUserAddr;
                int Rows = UpdateProfile(oUserAddr.ProfileId, "[Addr] = @Addr, [City] = @City, [State] = @State, [ZipCode] = @ZipCode, [Country] = @Country, [DOB] = @DOB",
                    "@Addr", oAddr.Address, "@City", oAddr.City, "@State", oAddr.State, "@ZipCode", oAddr.Zipcode, "@Country", oAddr.Country, "@DOB", oUserAddr.DOB);
                oRet = Answer(Rows == 1, "Address Updated ", "Profile Not Found ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("UPDATE_PROFILE_ADDR_DOB " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public StructCRMLib.TRX_USER_SIGNUP_RET MAKE_USER_SIGNUP(StructCRMLib.TRX_USER_SIGNUP oUserSignup)
        {
            TRX_USER_SIGNUP_RET oRet = new TRX_USER_SIGNUP_RET();
            try
            {
                String sEmail = EmailOf(oUserSignup.Email);
                bool bAgent = !String.IsNullOrEmpty(oUserSignup.AgentCode);
                int ReferBy = bAgent ? Convert.ToInt32(ExecScalar("Select [Profile] from tbl_User_Profile with (nolock) where [ReferCode] = @Code", "@Code", oUserSignup.AgentCode)) : 0;
                object oVerified = ExecScalar("Select [Verified] from tbl_User_Profile with (nolock) where [Email] = @Email", "@Email", sEmail);
                if (sEmail == "")
                    oRet.ADM_MSG = "Email Required ";
                else if (oVerified != null)
                {
                    oRet.oFlag = Convert.ToInt32(oVerified) == 1 ? SIGN_UP_FLAGS.PROFILE_EXIST_NO_SIGNUP : SIGN_UP_FLAGS.PROFILE_EXIST_NO_VERIFY;
                    oRet.ADM_MSG = "Email Already Signed Up ";
                }
                else if (bAgent && ReferBy == 0)
                    oRet.ADM_MSG = "Agent Code Not Valid ";
                else
                {
                    bool bVerify = GET_CRM_SETTINGS(null).oSignupMode == SIGNUP_MODE.WITH_VERIFY;
                    oRet.Password = RandomText(LETTERS, 10);
                    String sSQL = "Insert into tbl_User_Profile ([PlanID], [First], [Last], [Phone], [Password], [Email], [isKYC], [Country], [ReferBy], [ReferCode], [KYC_Stage], [Status_Login], [Status_KYC], [Verified], [CreatedOn], [UpdatedOn])";
                    sSQL += " values (0, @First, @Last, @Phone, @Password, @Email, 0, @Country, @ReferBy, @ReferCode, 0, @Login, @KYC, @Verified, @dtTime, @dtTime); Select @@IDENTITY";
                    oRet.Profile = Convert.ToInt64(ExecScalar(sSQL, "@First", oUserSignup.First, "@Last", oUserSignup.Last, "@Phone", oUserSignup.Phone, "@Password", oRet.Password,
                        "@Email", sEmail, "@Country", oUserSignup.Country, "@ReferBy", ReferBy, "@ReferCode", RandomText(UPPER, 8), "@Login", (int)STATUS.ACTIVE,
                        "@KYC", (int)STATUS.NONE, "@Verified", bVerify ? 0 : 1, "@dtTime", DateTime.Now.ToUniversalTime()));
                    oRet.oFlag = bVerify ? SIGN_UP_FLAGS.PROFILE_CREATE_VERIFY : SIGN_UP_FLAGS.PROFILE_CREATE_DIRECT;
                    oRet.ADM_MSG = "Profile Created ";
                    if (bVerify)
                        oRet.ADM_MSG += "and " + SendMail(sEmail, "Verify your e-mail", "Welcome " + oUserSignup.First + ", please verify your e-mail: UPDATE_USER_VERIFY?Key=&Profile=" + oRet.Profile).MSG_USER;
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("MAKE_USER_SIGNUP " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL GENERATE_OTP(TDK_GENERATE_OTP oGenerateOTP)
        {
            Ret_STRING oSent = SEND_OTP_BY_EMAIL(oGenerateOTP);
            return Answer(oSent.Result != null, oSent.MSG_USER, oSent.MSG_USER);
        }

        public Ret_BOOL GENERATE_OTP_ADM(TDK_GENERATE_OTP oGenerateOTP)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                String sEmail = Convert.ToString(ExecScalar("Select [Email] from tbl_Executive with (nolock) where [ExecID] = @ExecID", "@ExecID", oGenerateOTP.UserID));
                Ret_STRING oSent = KeepAndMailCode(CODE_OTP_EXEC, oGenerateOTP.UserID, sEmail, RandomText(DIGITS, 6), "Your one-time pin");
                oRet = Answer(oSent.Result != null, oSent.MSG_USER, oSent.MSG_USER);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GENERATE_OTP_ADM " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL VALIDATE_OTP(TDK_VALIDATE_OTP oValidateOTP)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                bool bValid = UseCode(oValidateOTP.isExec ? CODE_OTP_EXEC : CODE_OTP_CLIENT, oValidateOTP.UserID, oValidateOTP.OTP);
                oRet = Answer(bValid, "OTP Valid ", "OTP Not Valid ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("VALIDATE_OTP " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_STRING SEND_OTP_BY_EMAIL(TDK_GENERATE_OTP oGenerateOTP)
        {
            Ret_STRING oRet = new Ret_STRING();
            try
            {
                String sEmail = Convert.ToString(ProfileValue("[Email]", oGenerateOTP.UserID));
                oRet = KeepAndMailCode(CODE_OTP_CLIENT, oGenerateOTP.UserID, sEmail, RandomText(DIGITS, 6), "Your one-time pin");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("SEND_OTP_BY_EMAIL " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL UPDATE_USER_VERIFY(string Key, int Profile)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                oRet = Answer(UpdateProfile(Profile, "[Verified] = 1") == 1, "Profile Verified ", "Profile Not Found ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("UPDATE_USER_VERIFY " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL UPDATE_USER_VERIFY_v2(string Key, int Profile)
        {
            return UPDATE_USER_VERIFY(Key, Profile);
        }

        public Ret_BOOL UPDATE_USER_STAGE(StructCRMLib.TRX_IN_PARAM oParam)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                int Rows = UpdateProfile(Convert.ToInt32(oParam.Reserve1), "[KYC_Stage] = @Stage", "@Stage", Convert.ToInt32(oParam.Reserve2));
                oRet = Answer(Rows == 1, "Stage Updated ", "Profile Not Found ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("UPDATE_USER_STAGE " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL UPLOAD_KYC_DOC(KYC_DOC oKYC_DOC)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                List<KYC_DOC_INFO> lstDoc = oKYC_DOC.lstDoc ?? new List<KYC_DOC_INFO>();
                if (lstDoc.Count == 0)
                    oRet.MSG_USER = "No Documents To Upload ";
                else if (UpdateProfile(oKYC_DOC.Profile, SET_KYC, "@KYC", (int)STATUS.PENDING) == 0)
                    oRet.MSG_USER = "Profile Not Found ";
                else
                {
                    foreach (KYC_DOC_INFO oDoc in lstDoc)
                    {
                        ExecSQL("Delete from tbl_User_KYC_Doc where [Profile] = @Profile and [DocType] = @DocType", "@Profile", oKYC_DOC.Profile, "@DocType", oDoc.DocType);
                        ExecSQL("Insert into tbl_User_KYC_Doc ([Profile], [DocType], [Content], [Status], [CreatedOn]) values (@Profile, @DocType, @Content, @Status, @dtTime)",
                            "@Profile", oKYC_DOC.Profile, "@DocType", oDoc.DocType, "@Content", oDoc.Content, "@Status", (int)STATUS.PENDING, "@dtTime", DateTime.Now.ToUniversalTime());
                    }
                    oRet = Answer(true, "Documents Uploaded ", null);
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("UPLOAD_KYC_DOC " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL UPDATE_KYC_DOC_STATUS(KYC_DOC_INFO oKYC_DOC_Status)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                int Rows = ExecSQL("Update tbl_User_KYC_Doc set [Status] = @Status where [Profile] = @Profile and [DocType] = @DocType", "@Status", (int)oKYC_DOC_Status.Status, "@Profile", oKYC_DOC_Status.Profile, "@DocType", oKYC_DOC_Status.DocType);
                // The profile follows its documents: REJECTED when this one is rejected, else ACTIVE once all are, else PENDING
                if (Rows > 0)
                    UpdateProfile(oKYC_DOC_Status.Profile, SET_KYC, "@KYC", (int)(oKYC_DOC_Status.Status == STATUS.REJECTED ? STATUS.REJECTED : Convert.ToInt32(ExecScalar("Select count(*) from tbl_User_KYC_Doc with (nolock) where [Profile] = @Profile and [Status] <> @Active",
                        "@Profile", oKYC_DOC_Status.Profile, "@Active", (int)STATUS.ACTIVE)) == 0 ? STATUS.ACTIVE : STATUS.PENDING));
                oRet = Answer(Rows > 0, "KYC Status Updated ", "No KYC Documents ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("UPDATE_KYC_DOC_STATUS " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public KYC_DOC GET_USER_KYC_INFO(KYC_INFO oKYC_Info)
        {
            KYC_DOC oRet = new KYC_DOC();
            oRet.lstDoc = new List<KYC_DOC_INFO>();
            try
            {
                oRet.Profile = oKYC_Info.Profile;
                ReadRows("Select [DocType], [Content], [Status] from tbl_User_KYC_Doc with (nolock) where [Profile] = @Profile order by [DocID]", oReader =>
                {
                    KYC_DOC_INFO oDoc = new KYC_DOC_INFO();
                    oDoc.Profile = oKYC_Info.Profile;
                    oDoc.DocType = Convert.ToString(oReader.GetValue(0));
                    oDoc.Content = Convert.ToString(oReader.GetValue(1));
                    oDoc.Status = (STATUS)Convert.ToInt32(oReader.GetValue(2));
                    oRet.lstDoc.Add(oDoc);
                }, "@Profile", oKYC_Info.Profile);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_USER_KYC_INFO " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region CLIENT_SHARING
        public StructCRMLib.TRX_USER_LOGIN_RESP LOGIN_USER(StructCRMLib.TRX_USER_LOGIN oLoginReq)
        {
            TRX_USER_LOGIN_RESP oRet = new TRX_USER_LOGIN_RESP();
            try
            {
                String sSQL = "Select [Profile], [First], [Last], [Email], [KYC_Stage], [Status_Login], [Status_KYC] from tbl_User_Profile with (nolock) where [Email] = @Email and [Password] = @Password";
                ReadRows(sSQL, oReader =>
                {
                    oRet.ProfileId = Convert.ToInt32(oReader.GetValue(0));
                    oRet.Name = Convert.ToString(oReader.GetValue(1)) + " " + Convert.ToString(oReader.GetValue(2));
                    oRet.Email = Convert.ToString(oReader.GetValue(3));
                    oRet.Stage = Convert.ToInt32(oReader.GetValue(4));
                    oRet.Login = (STATUS)Convert.ToInt32(oReader.GetValue(5));
                    oRet.KYC = (STATUS)Convert.ToInt32(oReader.GetValue(6));
                }, "@Email", EmailOf(oLoginReq.Email), "@Password", oLoginReq.Password);
                // the answer has no message member: a refused login answers no Key, no ProfileId, and the message in Name
                if (oRet.ProfileId == 0 || oRet.Login == STATUS.INACTIVE)
                {
                    String sMsg = oRet.ProfileId == 0 ? "Email Or Password Not Valid " : "Login Disabled ";
                    oRet = new TRX_USER_LOGIN_RESP();
                    oRet.Name = sMsg;
                }
                else
                    oRet.Key = Guid.NewGuid().ToString("N");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("LOGIN_USER " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL FORGOT_USER_PWD(StructCRMLib.TRX_RST_FRWD oReq)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                String sEmail = EmailOf(oReq.Email);
                int Profile = Convert.ToInt32(ExecScalar("Select [Profile] from tbl_User_Profile with (nolock) where [Email] = @Email", "@Email", sEmail));
                Ret_STRING oSent = KeepAndMailCode(CODE_RESET, Profile, Profile == 0 ? null : sEmail, RandomText(LETTERS, 16), "Your password reset code");
                oRet = Answer(oSent.Result != null, oSent.MSG_USER, oSent.MSG_USER);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("FORGOT_USER_PWD " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL FORGOT_USER_PWD_REQ(StructCRMLib.TRX_RST_FRWD_REQ oFwsReq)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                int Profile = Convert.ToInt32(ExecScalar("Select [UserID] from tbl_User_OTP with (nolock) where [Type] = @Type and [Code] = @Code and [Status] = @Status",
                    "@Type", CODE_RESET, "@Code", oFwsReq.Code, "@Status", (int)STATUS.ACTIVE));
                bool bValid = Profile != 0 && UseCode(CODE_RESET, Profile, oFwsReq.Code);
                if (bValid)
                    UpdateProfile(Profile, "[Password] = @Password", "@Password", oFwsReq.Pwd);
                oRet = Answer(bValid, "Password Changed ", "Reset Code Not Valid ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("FORGOT_USER_PWD_REQ " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public StructCRMLib.TRX_PROFILE_ALL GET_ADM__PROFILES(StructNxLib.FILTER_INFO oFilter)
        {
            TRX_PROFILE_ALL oRet = new TRX_PROFILE_ALL();
            oRet.lstProfile = new List<TRX_PROFILE>();
            try
            {
                String sSQL = "Select " + PROFILE_COLS + " from tbl_User_Profile with (nolock) where [CreatedOn] >= @dtFrom and [CreatedOn] <= @dtTo and (@Status = 0 or [Status_KYC] = @Status) order by [Profile] desc";
                ReadRows(sSQL, oReader => oRet.lstProfile.Add(ReadProfile(oReader)), "@dtFrom", TimeOf(oFilter.dtFrom, DateTime.MinValue), "@dtTo", TimeOf(oFilter.dtTo, DateTime.MaxValue), "@Status", (int)oFilter.Status);
                oRet.Count = oRet.lstProfile.Count;
                oRet.lstProfile = oRet.lstProfile.Skip(oFilter.Initial).Take(oFilter.MaxCount > 0 ? oFilter.MaxCount : oRet.Count).ToList();
                sSQL = "Select count(*), count(case when [Status_KYC] = @Pending then 1 end), count(case when [Status_KYC] = @Active then 1 end) from tbl_User_Profile with (nolock)";
                ReadRows(sSQL, oReader =>
                {
                    oRet.TotalUsers = Convert.ToInt32(oReader.GetValue(0));
                    oRet.TotalPending = Convert.ToInt32(oReader.GetValue(1));
                    oRet.TotalApprove = Convert.ToInt32(oReader.GetValue(2));
                }, "@Pending", (int)STATUS.PENDING, "@Active", (int)STATUS.ACTIVE);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM__PROFILES " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region CLIENT_BANK
        public Ret_BOOL ADD_USER_BANK(KYC_BANK_INFO oUserBank)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                if (ProfileValue("[Profile]", oUserBank.Profile) == null)
                    oRet.MSG_USER = "Profile Not Found ";
                else
                {
                    ExecSQL("Delete from tbl_User_Bank where [Profile] = @Profile", "@Profile", oUserBank.Profile);
                    String sSQL = "Insert into tbl_User_Bank ([Profile], [BankName], [AccountName], [AccountNo], [SwiftCode], [CreatedOn]) values (@Profile, @BankName, @AccountName, @AccountNo, @SwiftCode, @dtTime)";
                    ExecSQL(sSQL, "@Profile", oUserBank.Profile, "@BankName", oUserBank.BankName, "@AccountName", oUserBank.AccountName, "@AccountNo", oUserBank.AccountNo,
                        "@SwiftCode", oUserBank.SwiftCode, "@dtTime", DateTime.Now.ToUniversalTime());
                    oRet = Answer(true, "Bank Saved ", null);
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_USER_BANK " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public KYC_BANK_INFO GET_USER_BANK(string key, int Profile)
        {
            KYC_BANK_INFO oRet = new KYC_BANK_INFO();
            try
            {
                ReadRows("Select [Profile], [BankName], [AccountName], [AccountNo], [SwiftCode] from tbl_User_Bank with (nolock) where [Profile] = @Profile", oReader =>
                {
                    oRet.Profile = Convert.ToInt32(oReader.GetValue(0));
                    oRet.BankName = Convert.ToString(oReader.GetValue(1));
                    oRet.AccountName = Convert.ToString(oReader.GetValue(2));
                    oRet.AccountNo = Convert.ToString(oReader.GetValue(3));
                    oRet.SwiftCode = Convert.ToString(oReader.GetValue(4));
                }, "@Profile", Profile);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_USER_BANK " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region SEARCH_USERS
        public List<StructCRMLib.TRX_WLT_FILTER_USER> SEARCH_WLT_PROFILES(StructCRMLib.TRX_IN_PARAM oParam)
        {
            List<TRX_WLT_FILTER_USER> oRet = new List<TRX_WLT_FILTER_USER>();
            try
            {
                String sSQL = "Select [Profile], [First], [Email] from tbl_User_Profile with (nolock) where [First] like @Text or [Last] like @Text or [Email] like @Text order by [Profile]";
                ReadRows(sSQL, oReader =>
                {
                    TRX_WLT_FILTER_USER oUser = new TRX_WLT_FILTER_USER();
                    oUser.Profile = Convert.ToInt64(oReader.GetValue(0));
                    oUser.First = Convert.ToString(oReader.GetValue(1));
                    oUser.Email = Convert.ToString(oReader.GetValue(2));
                    oRet.Add(oUser);
                }, "@Text", "%" + oParam.Reserve1 + "%");
                // the profile's first wallet account, if it has one
                foreach (TRX_WLT_FILTER_USER oUser in oRet)
                {
                    CMT_USER_ACCOUNT_INFO oWallet = ReadWallets(" where a.[Profile] = @Profile", "@Profile", oUser.Profile).FirstOrDefault();
                    if (oWallet == null)
                        continue;
                    oUser.Account = oWallet.AccountID.ToString();
                    oUser.Balance = oWallet.Balance;
                    oUser.Pending = oWallet.Pending;
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("SEARCH_WLT_PROFILES " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region TRX_PKG
        public Ret_BOOL UPDATE_REFER_BY(StructCRMLib.TRX_IN_PARAM oParam)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                int Profile = Convert.ToInt32(oParam.Reserve1), ReferBy = Convert.ToInt32(oParam.Reserve2);
                // the referrer must exist and must not be the profile or one of its own referrals
                bool bValid = ProfileValue("[Profile]", ReferBy) != null;
                for (int Up = ReferBy; bValid && Up != 0; Up = Convert.ToInt32(ProfileValue("[ReferBy]", Up)))
                    bValid = Up != Profile;
                if (!bValid)
                    oRet.MSG_USER = "Referrer Not Valid ";
                else
                    oRet = Answer(UpdateProfile(Profile, "[ReferBy] = @ReferBy", "@ReferBy", ReferBy) == 1, "Referrer Updated ", "Profile Not Found ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("UPDATE_REFER_BY " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region USER STAGE
        public Ret_BOOL UPDATE_USER_STAGE_ADM(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return UPDATE_USER_STAGE(oParam);
        }
        #endregion

        #region CHANGE_PWD
        public Ret_BOOL CHANGE_USER_PASSWORD_ADM(StructCRMLib.TRX_USER_PWD oUserPwd)
        {
            return SET_USER_PASSWORD(oUserPwd, false);
        }
        #endregion

        #region SERVICE -V4
        public TRX_PROFILE_ALL GET_ADM_PROFILES_v2(FILTER_INFO oFilter)
        {
            return GET_ADM__PROFILES(oFilter);
        }
        #endregion

        #region CLIENT HELPERS
        private Ret_BOOL SET_USER_STATUS(TRX_USER_STATUS oStatus, bool bVerifiedOnly)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                object oVerified = ProfileValue("[Verified]", oStatus.LoginID);
                if (oVerified == null)
                    oRet.MSG_USER = "Profile Not Found ";
                else if (bVerifiedOnly && Convert.ToInt32(oVerified) != 1)
                    oRet.MSG_USER = "Profile Not Verified ";
                else
                    oRet = Answer(UpdateProfile(oStatus.LoginID, "[Status_Login] = @Login, " + SET_KYC, "@Login", (int)oStatus.Status_Login, "@KYC", (int)oStatus.Status_KYC) == 1, "Status Updated ", null);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("SET_USER_STATUS " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        private Ret_BOOL SET_USER_PASSWORD(TRX_USER_PWD oUserPwd, bool bCheckOldPwd)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                if (bCheckOldPwd && Convert.ToString(ProfileValue("[Password]", oUserPwd.LoginID)) != oUserPwd.OldPwd)
                    oRet.MSG_USER = "Old Password Not Valid ";
                else
                    oRet = Answer(UpdateProfile(oUserPwd.LoginID, "[Password] = @Password", "@Password", oUserPwd.NewPwd) == 1, "Password Changed ", "Profile Not Found ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("SET_USER_PASSWORD " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        private object ProfileValue(String sColumn, int Profile)
        {
            return ExecScalar("Select " + sColumn + " from tbl_User_Profile with (nolock) where [Profile] = @Profile", "@Profile", Profile);
        }

        // sSet: the "[Column] = @Param, ..." to set; oParams: those parameters' name and value pairs
        private int UpdateProfile(int Profile, String sSet, params object[] oParams)
        {
            return ExecSQL("Update tbl_User_Profile set " + sSet + ", [UpdatedOn] = @dtTime where [Profile] = @Profile",
                oParams.Concat(new object[] { "@Profile", Profile, "@dtTime", DateTime.Now.ToUniversalTime() }).ToArray());
        }

        private TRX_PROFILE ReadProfile(SqlDataReader oReader)
        {
            TRX_PROFILE oProfile = new TRX_PROFILE();
            oProfile.Profile = Convert.ToInt32(oReader.GetValue(0));
            oProfile.PlanID = Convert.ToInt32(oReader.GetValue(1));
            oProfile.First = Convert.ToString(oReader.GetValue(2));
            oProfile.Last = Convert.ToString(oReader.GetValue(3));
            oProfile.Phone = Convert.ToString(oReader.GetValue(4));
            oProfile.Email = Convert.ToString(oReader.GetValue(5));
            oProfile.ProfilePic = Convert.ToString(oReader.GetValue(6));
            oProfile.isKYC = (ENABLE_DISABLE)Convert.ToInt32(oReader.GetValue(7));
            oProfile.Addr = Convert.ToString(oReader.GetValue(8));
            oProfile.City = Convert.ToString(oReader.GetValue(9));
            oProfile.Country = Convert.ToString(oReader.GetValue(10));
            oProfile.State = Convert.ToString(oReader.GetValue(11));
            oProfile.ZipCode = Convert.ToString(oReader.GetValue(12));
            oProfile.Tm_Created = StampOf(oReader.GetValue(13));
            oProfile.Tm_Updated = StampOf(oReader.GetValue(14));
            oProfile.ReferBy = Convert.ToInt32(oReader.GetValue(15));
            oProfile.KYC_Stage = Convert.ToInt32(oReader.GetValue(16));
            oProfile.Status_Login = (STATUS)Convert.ToInt32(oReader.GetValue(17));
            oProfile.Status_KYC = (STATUS)Convert.ToInt32(oReader.GetValue(18));
            oProfile.ReferCode = Convert.ToString(oReader.GetValue(19));
            return oProfile;
        }

        // Keeps sCode as the one live code of its type for the user (older ones go) and mails it; Result: where it was sent
        private Ret_STRING KeepAndMailCode(int Type, int UserID, String sEmail, String sCode, String sSubject)
        {
            Ret_STRING oRet = new Ret_STRING();
            if (String.IsNullOrEmpty(sEmail))
            {
                oRet.MSG_USER = "User Not Found ";
                return oRet;
            }
            ExecSQL("Delete from tbl_User_OTP where [Type] = @Type and [UserID] = @UserID", "@Type", Type, "@UserID", UserID);
            ExecSQL("Insert into tbl_User_OTP ([Type], [UserID], [Code], [Status], [CreatedOn]) values (@Type, @UserID, @Code, @Status, @dtTime)",
                "@Type", Type, "@UserID", UserID, "@Code", sCode, "@Status", (int)STATUS.ACTIVE, "@dtTime", DateTime.Now.ToUniversalTime());
            Ret_BOOL oMail = SendMail(sEmail, sSubject, sSubject + ": " + sCode);
            oRet.Result = oMail.Result ? sEmail : null;
            oRet.MSG_USER = oMail.MSG_USER;
            return oRet;
        }

        // true, once, when sCode is the user's live code of that type
        private bool UseCode(int Type, int UserID, String sCode)
        {
            return ExecSQL("Update tbl_User_OTP set [Status] = @Used where [Type] = @Type and [UserID] = @UserID and [Code] = @Code and [Status] = @Active",
                "@Used", (int)STATUS.USED, "@Type", Type, "@UserID", UserID, "@Code", sCode, "@Active", (int)STATUS.ACTIVE) == 1;
        }

        private Ret_BOOL SendMail(String sTo, String sSubject, String sBody)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                SMTP_INFO_v2 oSMTP = GET_MAILER_SMTP(null);
                using (SmtpClient oClient = new SmtpClient(oSMTP.Server, oSMTP.Port))
                {
                    oClient.EnableSsl = oSMTP.EnableSSL;
                    if (!String.IsNullOrEmpty(oSMTP.UserName))
                        oClient.Credentials = new NetworkCredential(oSMTP.UserName, oSMTP.Password);
                    oClient.Send(oSMTP.FromEmail, sTo, sSubject, sBody);
                }
                oRet = Answer(true, "Mail Sent To " + sTo + " ", null);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("SendMail " + Excp.Message.ToString(), LogItemSeverity.ERROR);
                oRet.MSG_USER = "Mail Not Sent: " + Excp.GetBaseException().Message;
            }
            return oRet;
        }

        private static Ret_BOOL Answer(bool bDone, String sDone, String sNotDone)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = bDone;
            oRet.MSG_USER = bDone ? sDone : sNotDone;
            return oRet;
        }

        private static String EmailOf(String sEmail)
        {
            return (sEmail ?? "").Trim().ToLower();
        }

        private static DateTime TimeOf(String sTime, DateTime dtEmpty)
        {
            return String.IsNullOrEmpty(sTime) ? dtEmpty : Convert.ToDateTime(sTime);
        }

        private static String RandomText(String sChars, int Length)
        {
            byte[] oBytes = new byte[Length];
            using (RandomNumberGenerator oRandom = RandomNumberGenerator.Create())
                oRandom.GetBytes(oBytes);
            return new String(oBytes.Select(b => sChars[b % sChars.Length]).ToArray());
        }
        #endregion
    }
}
