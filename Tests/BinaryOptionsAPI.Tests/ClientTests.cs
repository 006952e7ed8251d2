using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using StructCRMLib;
using StructNxLib;
using STRUCT_MASTER;
using Xunit;

namespace BinaryOptionsAPI.Tests
{
    public class ClientTests
    {
        const string ANN = "ann@client.test";

        // A mail server on a free port that keeps the text of every message it is given.
        internal class MailCatcher
        {
            readonly List<string> lstMail = new List<string>();
            readonly TcpListener oListener = new TcpListener(IPAddress.Loopback, 0);
            public readonly int Port;

            public MailCatcher()
            {
                oListener.Start();
                Port = ((IPEndPoint)oListener.LocalEndpoint).Port;
                new Thread(Serve) { IsBackground = true }.Start();
            }

            void Serve()
            {
                while (true)
                    using (TcpClient oClient = oListener.AcceptTcpClient())
                    {
                        StreamReader oIn = new StreamReader(oClient.GetStream());
                        StreamWriter oOut = new StreamWriter(oClient.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                        oOut.WriteLine("220 test");
                        string sLine, sData = null;
                        while ((sLine = oIn.ReadLine()) != null && !sLine.StartsWith("QUIT"))
                        {
                            if (sData == null)
                            {
                                sData = sLine.StartsWith("DATA") ? "" : null;
                                oOut.WriteLine(sData == null ? "250 ok" : "354 go");
                            }
                            else if (sLine != ".")
                                sData += sLine + "\n";
                            else
                            {
                                lock (lstMail) lstMail.Add(sData);
                                sData = null;
                                oOut.WriteLine("250 ok");
                            }
                        }
                        oOut.WriteLine("221 bye");
                    }
            }

            // the first group of sPattern in the last mail to sTo
            public string Last(string sTo, string sPattern)
            {
                lock (lstMail) return Regex.Match(lstMail.Last(sMail => sMail.Contains(sTo)), sPattern).Groups[1].Value;
            }
        }

        static BinaryOptionsALL NewService(MailCatcher oMail, SIGNUP_MODE oMode)
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oService.ADD_MAILER_SMTP(new SMTP_INFO_v2 { Server = "127.0.0.1", Port = oMail.Port, FromEmail = "noreply@broker.test" });
            oService.ADD_CRM_SETTINGS(new TRX_MST_SETTINGS { oSignupMode = oMode });
            return oService;
        }

        static TRX_USER_LOGIN_RESP Login(BinaryOptionsALL oService, string Password)
        {
            return oService.LOGIN_USER(new TRX_USER_LOGIN { Email = ANN, Password = Password });
        }

        static bool PinValid(BinaryOptionsALL oService, int UserID, string OTP, bool isExec = false)
        {
            return oService.VALIDATE_OTP(new TDK_VALIDATE_OTP { UserID = UserID, OTP = OTP, isExec = isExec }).Result;
        }

        static TRX_USER_SIGNUP_RET SignUp(BinaryOptionsALL oService, string Email, string AgentCode = null)
        {
            return oService.MAKE_USER_SIGNUP(new TRX_USER_SIGNUP { First = "Ann", Last = "Lee", Email = Email, Phone = "555", Country = "IN", AgentCode = AgentCode });
        }

        [Fact]
        public void SignUpFollowsTheSignupModeAndAnEmailSignsUpOnce()
        {
            MailCatcher oMail = new MailCatcher();
            BinaryOptionsALL oService = NewService(oMail, SIGNUP_MODE.WITH_VERIFY);
            TRX_USER_SIGNUP_RET oAnn = SignUp(oService, ANN);
            Assert.Equal(SIGN_UP_FLAGS.PROFILE_CREATE_VERIFY, oAnn.oFlag);
            Assert.Equal(oAnn.Profile.ToString(), oMail.Last(ANN, @"Profile=(\d+)"));

            Assert.Equal(SIGN_UP_FLAGS.PROFILE_EXIST_NO_VERIFY, SignUp(oService, " ANN@client.test").oFlag);
            Assert.True(oService.UPDATE_USER_VERIFY_v2(null, (int)oAnn.Profile).Result);
            Assert.Equal(SIGN_UP_FLAGS.PROFILE_EXIST_NO_SIGNUP, SignUp(oService, ANN).oFlag);

            oService.ADD_CRM_SETTINGS(new TRX_MST_SETTINGS { oSignupMode = SIGNUP_MODE.WITHOUT_VERIFY });
            TRX_USER_SIGNUP_RET oBob = SignUp(oService, "bob@client.test", oService.GET_USER_INFO((int)oAnn.Profile).ReferCode);
            Assert.Equal(SIGN_UP_FLAGS.PROFILE_CREATE_DIRECT, oBob.oFlag);
            Assert.Equal(oAnn.Profile, oService.GET_USER_INFO((int)oBob.Profile).ReferBy);
            Assert.Equal(0, SignUp(oService, "cy@client.test", "NOCODE").Profile);
        }

        [Fact]
        public void APinIsValidOnceAndOnlyTheLastOne()
        {
            MailCatcher oMail = new MailCatcher();
            BinaryOptionsALL oService = NewService(oMail, SIGNUP_MODE.WITHOUT_VERIFY);
            int Ann = (int)SignUp(oService, ANN).Profile;

            Assert.True(oService.GENERATE_OTP(new TDK_GENERATE_OTP { UserID = Ann }).Result);
            string sOld = oMail.Last(ANN, @"pin: (\d{6})");
            Assert.Equal(ANN, oService.SEND_OTP_BY_EMAIL(new TDK_GENERATE_OTP { UserID = Ann }).Result);
            string sPin = oMail.Last(ANN, @"pin: (\d{6})");
            Assert.False(PinValid(oService, Ann, sOld == sPin ? "x" : sOld));
            Assert.True(PinValid(oService, Ann, sPin));
            Assert.False(PinValid(oService, Ann, sPin));
            Assert.False(oService.GENERATE_OTP(new TDK_GENERATE_OTP { UserID = 99 }).Result);

            oService.ADD_EXECUTVE(new EXECUTIVE_INFO { Name = "Desk", Email = "desk@broker.test", Password = "pw" });
            int Desk = oService.GET_EXECUTIVE(new TRX_IN_PARAM())[0].ExecID;
            Assert.True(oService.GENERATE_OTP_ADM(new TDK_GENERATE_OTP { UserID = Desk }).Result);
            string sExec = oMail.Last("desk@broker.test", @"pin: (\d{6})");
            Assert.False(PinValid(oService, Desk, sExec));
            Assert.True(PinValid(oService, Desk, sExec, true));

            oService.ADD_MAILER_SMTP(new SMTP_INFO_v2 { Server = "127.0.0.1", Port = 1, FromEmail = "noreply@broker.test" });
            Assert.StartsWith("Mail Not Sent", oService.GENERATE_OTP(new TDK_GENERATE_OTP { UserID = Ann }).MSG_USER);
        }

        [Fact]
        public void LoginNeedsTheRightPasswordAndPasswordsChangeByOldPasswordExecutiveOrResetCode()
        {
            MailCatcher oMail = new MailCatcher();
            BinaryOptionsALL oService = NewService(oMail, SIGNUP_MODE.WITHOUT_VERIFY);
            TRX_USER_SIGNUP_RET oAnn = SignUp(oService, ANN);
            int Ann = (int)oAnn.Profile;
            TRX_USER_LOGIN_RESP oLogin = oService.LOGIN_USER(new TRX_USER_LOGIN { Email = "Ann@client.test", Password = oAnn.Password });
            Assert.Equal(Ann, oLogin.ProfileId);
            Assert.Equal("Ann Lee", oLogin.Name);
            Assert.NotEmpty(oLogin.Key);
            Assert.Equal("Email Or Password Not Valid ", Login(oService, "wrong").Name);

            Assert.False(oService.CHANGE_USER_PASSWORD(new TRX_USER_PWD { LoginID = Ann, OldPwd = "wrong", NewPwd = "pw2" }).Result);
            Assert.True(oService.CHANGE_USER_PASSWORD(new TRX_USER_PWD { LoginID = Ann, OldPwd = oAnn.Password, NewPwd = "pw2" }).Result);
            Assert.True(oService.CHANGE_USER_PASSWORD_ADM(new TRX_USER_PWD { LoginID = Ann, NewPwd = "pw3" }).Result);
            Assert.Equal(Ann, Login(oService, "pw3").ProfileId);

            Assert.True(oService.FORGOT_USER_PWD(new TRX_RST_FRWD { Email = ANN }).Result);
            string sCode = oMail.Last(ANN, @"code: (\w+)");
            Assert.False(oService.FORGOT_USER_PWD_REQ(new TRX_RST_FRWD_REQ { Code = "WRONG", Pwd = "pw4" }).Result);
            Assert.True(oService.FORGOT_USER_PWD_REQ(new TRX_RST_FRWD_REQ { Code = sCode, Pwd = "pw4" }).Result);
            Assert.False(oService.FORGOT_USER_PWD_REQ(new TRX_RST_FRWD_REQ { Code = sCode, Pwd = "pw5" }).Result);
            Assert.Equal(Ann, Login(oService, "pw4").ProfileId);

            oService.UPDATE_STATUS_WITHOUT_VERIFY(new TRX_USER_STATUS { LoginID = Ann, Status_Login = STATUS.INACTIVE });
            Assert.Equal("Login Disabled ", Login(oService, "pw4").Name);
        }

        [Fact]
        public void ProfilesAreEditedListedSearchedAndReferred()
        {
            BinaryOptionsALL oService = NewService(new MailCatcher(), SIGNUP_MODE.WITH_VERIFY);
            int Ann = (int)SignUp(oService, ANN).Profile, Bob = (int)SignUp(oService, "bob@client.test").Profile;
            oService.UPDATE_PROFILE_ADDR_DOB(new DIGI_USER_ADDR_IN { ProfileId = Ann, DOB = "1990-01-02", oUserAddr = new TRX_USER_ADDR { Address = "1 Main St", City = "Pune", Country = "IN" } });
            oService.UPDATE_USER_STAGE_ADM(new TRX_IN_PARAM { Reserve1 = Ann.ToString(), Reserve2 = "2" });
            TRX_PROFILE oAnn = oService.GET_USER_INFO(Ann);
            Assert.Equal(new[] { "1 Main St", "Pune", "IN" }, new[] { oAnn.Addr, oAnn.City, oAnn.Country });
            Assert.Equal(2, oAnn.KYC_Stage);

            TRX_USER_STATUS oStatus = new TRX_USER_STATUS { LoginID = Ann, Status_Login = STATUS.ACTIVE, Status_KYC = STATUS.PENDING };
            Assert.Equal("Profile Not Verified ", oService.UPDATE_USER_STATUS(oStatus).MSG_USER);
            oService.UPDATE_USER_VERIFY(null, Ann);
            Assert.True(oService.UPDATE_USER_STATUS(oStatus).Result);

            TRX_PROFILE_ALL oAll = oService.GET_ADM_PROFILES_v2(new FILTER_INFO { MaxCount = 1 });
            Assert.Equal(new[] { 2, 2, 1, 0 }, new[] { oAll.Count, oAll.TotalUsers, oAll.TotalPending, oAll.TotalApprove });
            Assert.Equal(Bob, oAll.lstProfile.Single().Profile);
            Assert.Equal(Ann, oService.GET_ADM__PROFILES(new FILTER_INFO { Status = STATUS.PENDING, dtFrom = "2000-01-01 00:00:00" }).lstProfile.Single().Profile);
            Assert.Empty(oService.GET_ADM__PROFILES(new FILTER_INFO { dtTo = "2000-01-01 00:00:00" }).lstProfile);
            Assert.Equal(Bob, oService.SEARCH_WLT_PROFILES(new TRX_IN_PARAM { Reserve1 = "BOB@" }).Single().Profile);

            Assert.True(oService.UPDATE_REFER_BY(new TRX_IN_PARAM { Reserve1 = Bob.ToString(), Reserve2 = Ann.ToString() }).Result);
            Assert.Equal(Ann, oService.GET_USER_INFO(Bob).ReferBy);
            Assert.False(oService.UPDATE_REFER_BY(new TRX_IN_PARAM { Reserve1 = Ann.ToString(), Reserve2 = Bob.ToString() }).Result);
        }

        [Fact]
        public void KycDocumentsAreUploadedApprovedAndRead()
        {
            BinaryOptionsALL oService = NewService(new MailCatcher(), SIGNUP_MODE.WITHOUT_VERIFY);
            int Ann = (int)SignUp(oService, ANN).Profile;
            KYC_DOC_INFO oID = new KYC_DOC_INFO { DocType = "ID", Content = "aWQ=" }, oAddr = new KYC_DOC_INFO { DocType = "ADDR", Content = "YWRkcg==" };
            Assert.True(oService.UPLOAD_KYC_DOC(new KYC_DOC { Profile = Ann, lstDoc = new List<KYC_DOC_INFO> { oID, oAddr } }).Result);
            Assert.Equal(STATUS.PENDING, oService.GET_USER_INFO(Ann).Status_KYC);
            Assert.True(oService.UPDATE_KYC_DOC_STATUS(new KYC_DOC_INFO { Profile = Ann, DocType = "ID", Status = STATUS.ACTIVE }).Result);
            Assert.Equal(STATUS.PENDING, oService.GET_USER_INFO(Ann).Status_KYC);
            Assert.True(oService.UPDATE_KYC_DOC_STATUS(new KYC_DOC_INFO { Profile = Ann, DocType = "ADDR", Status = STATUS.ACTIVE }).Result);

            KYC_DOC oDoc = oService.GET_USER_KYC_INFO(new KYC_INFO { Profile = Ann });
            Assert.Equal(new[] { "ID:aWQ=:ACTIVE", "ADDR:YWRkcg==:ACTIVE" }, oDoc.lstDoc.Select(o => o.DocType + ":" + o.Content + ":" + o.Status));
            Assert.Equal(ENABLE_DISABLE.ENABLE, oService.GET_USER_INFO(Ann).isKYC);
            Assert.False(oService.UPDATE_KYC_DOC_STATUS(new KYC_DOC_INFO { Profile = 99, Status = STATUS.ACTIVE }).Result);
        }

        [Fact]
        public void BankDetailsAreSavedReplacedAndRead()
        {
            BinaryOptionsALL oService = NewService(new MailCatcher(), SIGNUP_MODE.WITHOUT_VERIFY);
            int Ann = (int)SignUp(oService, ANN).Profile;
            oService.ADD_USER_BANK(new KYC_BANK_INFO { Profile = Ann, BankName = "Old Bank", AccountNo = "1" });
            Assert.True(oService.ADD_USER_BANK(new KYC_BANK_INFO { Profile = Ann, BankName = "New Bank", AccountName = "Ann Lee", AccountNo = "42", SwiftCode = "NEWBINBB" }).Result);
            KYC_BANK_INFO oBank = oService.GET_USER_BANK(null, Ann);
            Assert.Equal(new[] { "New Bank", "Ann Lee", "42", "NEWBINBB" }, new[] { oBank.BankName, oBank.AccountName, oBank.AccountNo, oBank.SwiftCode });
            Assert.False(oService.ADD_USER_BANK(new KYC_BANK_INFO { Profile = 99, BankName = "X" }).Result);
        }
    }
}
