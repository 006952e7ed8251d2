using System.Linq;
using StructCRMLib;
using StructNxLib;
using Xunit;

namespace BinaryOptionsAPI.Tests
{
    public class DepositTests
    {
        // A client (profile 1) with a USD wallet (account 1), an INR bank source at 80 a dollar (1) and a USDT source (2)
        static BinaryOptionsALL ServiceWithSources(ClientTests.MailCatcher oMail = null)
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oService.ADD_MAILER_SMTP(new SMTP_INFO_v2 { Server = "127.0.0.1", Port = oMail == null ? 1 : oMail.Port, FromEmail = "noreply@broker.test" });
            oService.ADD_CRM_SETTINGS(new TRX_MST_SETTINGS { oSignupMode = SIGNUP_MODE.WITHOUT_VERIFY });
            oService.MAKE_USER_SIGNUP(new TRX_USER_SIGNUP { First = "Chen", Last = "Li", Email = "chen@clients.test" });
            oService.ADD_ADM_ACCOUNT_TYPE(new CMT_ADM_ACT_TYPE { Name = "USD Wallet", Tag = "USD", Currency = "USD" });
            oService.OPEN_AN_ACCOUNT(new CMT_OPEN_ACCOUNT { Profile = 1, TypeID = 1 });
            oService.ADD_ADM_DEPT_SOURCE(new TRX_DEPT_SOURCE_ADD { oSource = new TRX_DEPT_SOURCE { DeptName = "HDFC", Currency = "INR", ExchRate = 80 } });
            oService.ADD_ADM_DEPT_SOURCE_v2(new TRX_DEPT_SOURCE_ADD { CreatedBy = 1, oSource = new TRX_DEPT_SOURCE { Source = CMT_DEPT_SOURCE.CRYPTO, DeptName = "USDT", Currency = "USDT", ExchRate = 1 } });
            return oService;
        }

        static double Balance(BinaryOptionsALL oService)
        {
            return oService.GET_USER_ACCOUNT_BY_TAG(1, "USD").Balance;
        }

        static void AddReceipt(BinaryOptionsALL oService, int Source, double Amount)
        {
            Assert.True(oService.ADD_CLNT_RECEIPT(new DEPT_TRANS_RECEIPT_ADD { oReceipt = new TRX_TRANS_RECEIPT { UserID = 1, DeptSourceID = Source, Amount = Amount, Refer = "ref" } }).Result);
        }

        [Fact]
        public void DepositSourcesAreSavedListedRatedAndDeleted()
        {
            BinaryOptionsALL oService = ServiceWithSources();
            oService.ADD_EXECUTVE(new STRUCT_MASTER.EXECUTIVE_INFO { Name = "Desk", Email = "desk@broker.test", Password = "x" });
            Assert.True(oService.UPDATE_ADM_DEPT_EXCH_RATE(new TRX_IN_PARAM { Reserve1 = "1", Reserve2 = "83" }).Result);
            Assert.Equal(83, oService.GET_DEPT_SOURCE(new TRX_IN_PARAM()).lstGet[0].oSource.ExchRate);
            Assert.Equal("Desk", oService.GET_ADM_DEPT_SOURCE_v2(new TRX_IN_PARAM()).lstGet[1].Name);
            Assert.True(oService.DEL_ADM_DEPT_SOURCE(new TRX_IN_PARAM { Reserve1 = "1" }).Result);
            Assert.Equal("USDT", Assert.Single(oService.GET_DEPT_SOURCE_v2(new TRX_IN_PARAM()).lstGet).oSource.DeptName);
            Assert.False(oService.DEL_ADM_DEPT_SOURCE_v2(new TRX_IN_PARAM { Reserve1 = "1" }).Result);
        }

        [Fact]
        public void ReceiptApprovalCreditsTheWalletOnceAndRejectionCreditsNothing()
        {
            BinaryOptionsALL oService = ServiceWithSources();
            AddReceipt(oService, 1, 8000);
            AddReceipt(oService, 2, 250);
            TRX_TRANS_RECEIPT_GET oReceipt = oService.GET_CLNT_RECEIPT(new TRX_IN_PARAM { Reserve1 = "1" }).Single(oGet => oGet.PayID == 1);
            Assert.Equal(100, oReceipt.oReceipt.AmountUSD);
            Assert.Equal(STATUS.PENDING, oReceipt.oReceipt.Status);

            Assert.True(oService.UPDATE_DEPT_RECEIPT(new TRX_TRANS_RECEIPT_STATUS { PayID = 1, Status = STATUS.ACTIVE, Amount = 90 }).Result);
            Assert.False(oService.UPDATE_DEPT_RECEIPT(new TRX_TRANS_RECEIPT_STATUS { PayID = 1, Status = STATUS.ACTIVE }).Result);
            Assert.False(oService.UPDATE_DEPT_RECEIPT_STATUS(new TRX_TRANS_RECEIPT_STATUS_v2 { PayID = 1, Status = STATUS.REJECTED }).Result);
            Assert.True(oService.UPDATE_DEPT_RECEIPT_STATUS(new TRX_TRANS_RECEIPT_STATUS_v2 { PayID = 2, Status = STATUS.REJECTED }).Result);
            Assert.Equal(90, Balance(oService));
            Assert.True(oService.ADD_DEPT_MANUAL_RECEIPT(new TRX_TRANS_RECEIPT_ADD { oReceipt = new TRX_TRANS_RECEIPT { UserID = 1, DeptSourceID = 2, Amount = 50 } }).Result);
            Assert.Equal(140, Balance(oService));

            TRX_TRANS_RECEIPT_GET_ALL oAll = oService.GET_ADM_RECEIPT(new FILTER_INFO { Initial = 0, MaxCount = 1 });
            Assert.Equal(3, oAll.Count);
            Assert.Equal("Chen Li", Assert.Single(oAll.lstTrans).oUser.Name);
            TRX_STAT_DEPT_SRC_GET oStat = oService.GET_ADM_CLNT_RECEIPT_BY_SRC(new TRX_IN_PARAM { Reserve1 = "2" });
            Assert.Equal(new[] { 1, 0, 1 }, new[] { oStat.SuccessCnt, oStat.PendingCnt, oStat.RejectCnt });
            Assert.Equal(250, oStat.RejectAmt);
            Assert.Equal(90, oService.GET_ADM_CLNT_RECEIPT_BY_SRC(new TRX_IN_PARAM { Reserve1 = "1" }).SuccessAmt);
        }

        [Fact]
        public void ReceiptCanCreditATradingAccountInstead()
        {
            BinaryOptionsALL oService = ServiceWithSources();
            oService.ADD_CRM_MANAGER(new TRX_MANAGER { ManagerIndex = 1, ManagerID = 900, Password = "mgr", Server = "live.mt4.test", oDemo = DEMO_LIVE.LIVE });
            oService.ADD_CRM_PKG(new TRX_ACCOUNT_PKG_ADD { oPkg = new TRX_ACCOUNT_PKG { Pkg = "Standard", Manager = 1, Group = "std" } });
            long Account = oService.OPEN_ACCOUNT(new TRX_OPEN_ACCOUNT { Plan = 1, Profile = 1 }).Account;
            AddReceipt(oService, 2, 250);
            Assert.True(oService.UPDATE_DEPT_RECEIPT_STATUS(new TRX_TRANS_RECEIPT_STATUS_v2 { PayID = 1, Status = STATUS.ACTIVE, Account = Account }).Result);
            Assert.Equal(250, oService.GET_ACCOUNT_INFO(Account).Balance);
            Assert.Equal(0, Balance(oService));
        }

        [Fact]
        public void WithdrawalNeedsThePinAndTheBalanceAndIsHeldUntilDecided()
        {
            ClientTests.MailCatcher oMail = new ClientTests.MailCatcher();
            BinaryOptionsALL oService = ServiceWithSources(oMail);
            oService.MAKE_WALLET_ADMIN_TRANS(new TRX_ADM_TRANS { Profile = 1, Amt = 100, Dept_Wdraw = 1 });
            oService.GENERATE_OTP(new TDK_GENERATE_OTP { UserID = 1 });
            string sPin = oMail.Last("chen@clients.test", @"(\d{6})");
            WDRAW_REQ_INFO oReq = new WDRAW_REQ_INFO { UserID = 1, WLT_ACC = 1, Amount = 60, Reserve1 = "HDFC 1234" };

            Assert.Equal("OTP Not Valid ", oService.MAKE_WITHDRAW_REQ(new WDRAW_REQ_ADD { OTP = "000000", oReq = oReq }).MSG_USER);
            Assert.Equal("Insufficient Balance ", oService.MAKE_WITHDRAW_REQ(new WDRAW_REQ_ADD { OTP = sPin, oReq = new WDRAW_REQ_INFO { UserID = 1, WLT_ACC = 1, Amount = 101 } }).MSG_USER);
            Assert.True(oService.MAKE_WITHDRAW_REQ(new WDRAW_REQ_ADD { OTP = sPin, oReq = oReq }).Result);
            oService.GENERATE_OTP(new TDK_GENERATE_OTP { UserID = 1 });
            Assert.True(oService.MAKE_WITHDRAW_REQ_v2(new WDRAW_REQ_ADD { OTP = oMail.Last("chen@clients.test", @"(\d{6})"), oReq = new WDRAW_REQ_INFO { UserID = 1, WLT_ACC = 1, Amount = 40 } }).Result);
            Assert.Equal(-100, oService.GET_USER_ACCOUNT_BY_TAG(1, "USD").Pending);

            Assert.True(oService.UPDATE_WDRAW_REQ_STATUS(new WDRAW_TRANS_STATUS { ReqID = 1, Status = STATUS.ACTIVE, Trans_Ref = "NEFT-9" }).Result);
            Assert.False(oService.UPDATE_WDRAW_REQ_STATUS_v2(new WDRAW_TRANS_STATUS { ReqID = 1, Status = STATUS.REJECTED }).Result);
            Assert.True(oService.UPDATE_WDRAW_REQ_STATUS_v2(new WDRAW_TRANS_STATUS { ReqID = 2, Status = STATUS.REJECTED }).Result);
            Assert.Equal(40, Balance(oService));
            Assert.Equal("NEFT-9", Assert.Single(oService.GET_WDRAW_REQ_TRANS(new WDRAW_TRANS_REQ_PARAM { ID = 1 })).Trans_Ref);
            Assert.Equal(new[] { STATUS.REJECTED, STATUS.ACTIVE }, oService.GET_CLNT_WITHDRAW_REQ(1).Select(oGet => oGet.Status).ToArray());
            Assert.Equal(2, oService.GET_CLNT_WITHDRAW_REQ_v2(new TRX_IN_PARAM { Reserve1 = "1" }).Count);
            Assert.Equal("chen@clients.test", oService.GET_ADM_WDRAW_REQ_v2(new ADM_USERID_FILTER { Status = (int)STATUS.ACTIVE }).lst_Wdraw.Single().Email);
        }
    }
}
