using System.Collections.Generic;
using StructCRMLib;
using StructNxLib;
using Xunit;

namespace BinaryOptionsAPI.Tests
{
    public class WalletTests
    {
        // Two clients with a USD wallet each (accounts 1 and 2), the first credited with 1000
        static BinaryOptionsALL ServiceWithWallets(TRX_MST_SETTINGS oSetting)
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oSetting.oSignupMode = SIGNUP_MODE.WITHOUT_VERIFY;
            oService.ADD_CRM_SETTINGS(oSetting);
            oService.MAKE_USER_SIGNUP(new TRX_USER_SIGNUP { First = "Asha", Email = "asha@clients.test" });
            oService.MAKE_USER_SIGNUP(new TRX_USER_SIGNUP { First = "Bilal", Email = "bilal@clients.test" });
            oService.ADD_ADM_ACCOUNT_TYPE(new CMT_ADM_ACT_TYPE { Name = "USD Wallet", Tag = "USD", Currency = "USD", Status = STATUS.ACTIVE });
            oService.OPEN_AN_ACCOUNT(new CMT_OPEN_ACCOUNT { Profile = 1, TypeID = 1 });
            oService.OPEN_AN_ACCOUNT(new CMT_OPEN_ACCOUNT { Profile = 2, TypeID = 1 });
            oService.MAKE_WALLET_ADMIN_TRANS(new TRX_ADM_TRANS { Profile = 1, Amt = 1000, Dept_Wdraw = 1, Remarks = "credit" });
            return oService;
        }

        static double Balance(BinaryOptionsALL oService, int Profile)
        {
            return oService.GET_USER_ACCOUNT_BY_TAG(Profile, "USD").Balance;
        }

        [Fact]
        public void AccountTypesAreSavedListedByCurrencyAndDeleted()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oService.ADD_ADM_ACCOUNT_TYPE(new CMT_ADM_ACT_TYPE { Name = "USD Wallet", Tag = "USD", Currency = "USD" });
            oService.ADD_ADM_ACCOUNT_TYPE(new CMT_ADM_ACT_TYPE { Name = "EUR Wallet", Tag = "EUR", Currency = "EUR" });
            Assert.Equal("EUR", Assert.Single(oService.GET_ADM_ACCOUNT_TYPE(new CMT_ADM_ACT_TYPE_INFO { Currency = "EUR" })).Tag);
            Assert.True(oService.DEL_ADM_ACCOUNT_TYPE(new CMT_PARAM_INFO { ID = 2 }).Result);
            Assert.False(oService.DEL_ADM_ACCOUNT_TYPE(new CMT_PARAM_INFO { ID = 2 }).Result);
            Assert.Single(oService.GET_ADM_ACCOUNT_TYPE(new CMT_ADM_ACT_TYPE_INFO()));
        }

        [Fact]
        public void WalletBalanceIsWhatItsSettledLedgerMakesIt()
        {
            BinaryOptionsALL oService = ServiceWithWallets(new TRX_MST_SETTINGS());
            Assert.Equal("Account Of This Type Already Opened ", oService.OPEN_AN_ACCOUNT(new CMT_OPEN_ACCOUNT { Profile = 1, TypeID = 1 }).MSG_USER);

            long LedgerID = oService.ADD_USER_LEDGER(new CMT_USER_TRANS { AccountID = 2, CrDr = 1, Amount = 200, Remark = "bonus" }).Result;
            Assert.Equal(0, Balance(oService, 2));
            Assert.Equal(200, oService.GET_USER_ACCOUNT_BY_TAG(2, "USD").Pending);
            Assert.Equal(200, Assert.Single(oService.SEARCH_WLT_PROFILES(new TRX_IN_PARAM { Reserve1 = "bilal" })).Pending);
            Assert.False(oService.UPDATE_LEDGER_ENTRY_STATUS("", 99, CMT_STATUS.SUCCESS).Result);
            Assert.True(oService.UPDATE_LEDGER_ENTRY_STATUS("", (int)LedgerID, CMT_STATUS.SUCCESS).Result);
            Assert.False(oService.UPDATE_LEDGER_ENTRY_STATUS("", (int)LedgerID, CMT_STATUS.REJECTED).Result);
            Assert.Equal(200, Balance(oService, 2));
            Assert.Equal(0, oService.ADD_USER_LEDGER(new CMT_USER_TRANS { AccountID = 2, CrDr = 2, Amount = 201, Status = CMT_STATUS.SUCCESS }).Result);

            CMT_USER_LEDGER_ALL oLedger = oService.GET_USER_LEDGER_INSTANT(new CMT_FILTER_LEDGER { Profile = 1, dtFrom = "2000-01-01 00:00:00", dtTo = "2100-01-01 00:00:00" });
            Assert.Equal(1000, oLedger.Credit);
            Assert.Empty(oService.GET_USER_LEDGER_INSTANT(new CMT_FILTER_LEDGER { Profile = 1, dtFrom = "2000-01-01 00:00:00", dtTo = "2001-01-01 00:00:00" }).lstLedger);
            CMT_USER_LEDGER_ADM_ALL oPage = oService.GET_ADM_LEDGER(new WLT_FILTER_INFO { Initial = 1, MaxCount = 1 });
            Assert.Equal(2, oPage.Count);
            Assert.Equal(1000, Assert.Single(oPage.lstLedger).Amount);
            Assert.Equal(2, oService.GET_ADM_LEDGER_BY_TAG(new WLT_FILTER_INFO { Tag = "USD", Status = CMT_STATUS.SUCCESS }).Count);
            Assert.True(oService.DEL_LEDGER_ENTRY("", (int)LedgerID).Result);
            Assert.Equal(0, Balance(oService, 2));

            oService.ADD_USER_LEDGER(new CMT_USER_TRANS { AccountID = 1, CrDr = 1, Amount = 500 });
            oService.ADD_USER_LEDGER(new CMT_USER_TRANS { AccountID = 1, CrDr = 2, Amount = 900 });
            Assert.Equal("Insufficient Balance ", oService.ADD_USER_LEDGER(new CMT_USER_TRANS { AccountID = 1, CrDr = 2, Amount = 150 }).MSG_USER);
        }

        [Fact]
        public void WalletToWalletTransferChargesCommissionAndRefusesShortBalance()
        {
            BinaryOptionsALL oService = ServiceWithWallets(new TRX_MST_SETTINGS { FT_W2W = ENABLE_DISABLE.ENABLE, W2W_Comm = 2, oW2W_ExecType = AUTO_MANUAL.AUTO });
            CMT_TRANS_RESP oResp = oService.MAKE_WALLET_TRANS_INSTANT(new CMT_TRANS_REQ { Profile = 1, AccountID = 1, ToType = 1, ToAccount = 2, Amount = 100 });
            Assert.Equal(CMT_STATUS.SUCCESS, oResp.Status);
            Assert.Equal(3, oResp.lstLedgerID.Count);
            Assert.Equal(898, oResp.Balance);
            Assert.Equal(100, Balance(oService, 2));

            CMT_TRANS_RESP oShort = oService.MAKE_WALLET_TRANS_INSTANT_v2(new CMT_TRANS_REQ { Profile = 1, AccountID = 1, ToType = 1, ToAccount = 2, Amount = 890 });
            Assert.Equal("Insufficient Balance ", oShort.MSG_USER);
            Assert.Equal(898, Balance(oService, 1));
            Assert.Equal("Account Or Amount Not Valid ", oService.MAKE_WALLET_TRANS_INSTANT(new CMT_TRANS_REQ { Profile = 2, AccountID = 1, ToType = 1, ToAccount = 2, Amount = 1 }).MSG_USER);
            Assert.Equal("Insufficient Balance ", oService.MAKE_WALLET_ADMIN_TRANS(new TRX_ADM_TRANS { Profile = 2, Amt = 101, Dept_Wdraw = 2 }).MSG_USER);
        }

        [Fact]
        public void ManualTransferToTradingAccountWaitsUntilSettledAndDisabledKindIsRefused()
        {
            BinaryOptionsALL oService = ServiceWithWallets(new TRX_MST_SETTINGS { FT_A2A = ENABLE_DISABLE.ENABLE, A2A_Comm = 1, oA2A_ExecType = AUTO_MANUAL.MANUAL });
            oService.ADD_CRM_MANAGER(new TRX_MANAGER { ManagerIndex = 1, ManagerID = 900, Password = "mgr", Server = "live.mt4.test", oDemo = DEMO_LIVE.LIVE });
            oService.ADD_CRM_PKG(new TRX_ACCOUNT_PKG_ADD { oPkg = new TRX_ACCOUNT_PKG { Pkg = "Standard", Manager = 1, Group = "std" } });
            long Account = oService.OPEN_ACCOUNT(new TRX_OPEN_ACCOUNT { Plan = 1, Profile = 1 }).Account;

            CMT_TRANS_RESP oResp = oService.MAKE_TRX_WALLET_TRANS(new TRX_WLT_ITC { Profile = 1, oReq = new CMT_TRANS_REQ { AccountID = 1, ToType = 2, ToAccount = Account, Amount = 300 } });
            Assert.Equal(CMT_STATUS.PENDING, oResp.Status);
            Assert.Equal(0, oService.GET_ACCOUNT_INFO(Account).Balance);
            Assert.Equal("Insufficient Balance ", oService.MAKE_WALLET_TRANS_INSTANT(new CMT_TRANS_REQ { Profile = 1, AccountID = 1, ToType = 2, ToAccount = Account, Amount = 701 }).MSG_USER);
            Assert.True(oService.UPDATE_LEDGER_ENTRY_STATUS("", (int)oResp.lstLedgerID[1], CMT_STATUS.SUCCESS).Result);
            Assert.Equal(300, oService.GET_ACCOUNT_INFO(Account).Balance);
            Assert.Equal(697, Balance(oService, 1));

            Assert.Equal("This Transfer Is Not Enabled ", oService.MAKE_WALLET_TRANS_INSTANT(new CMT_TRANS_REQ { Profile = 1, AccountID = 1, ToType = 1, ToAccount = 2, Amount = 1 }).MSG_USER);
        }

        [Fact]
        public void RiskLimitsAreKeptPerCurrencyAndChanged()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oService.ADD_EDIT_USER_RISK(new CMT_USER_RISK_LMT { Profile = 1, Currency = "USD", DeptLimit = 100, WDrawLimit = 50, Status = ENABLE_DISABLE.ENABLE });
            oService.ADD_EDIT_USER_RISK(new CMT_USER_RISK_LMT { Profile = 1, Currency = "USD", DeptLimit = 10000, WDrawLimit = 5000, Status = ENABLE_DISABLE.ENABLE });
            oService.ADD_EDIT_USER_RISK(new CMT_USER_RISK_LMT { Profile = 2, Currency = "EUR", DeptLimit = 300, WDrawLimit = 100, Status = ENABLE_DISABLE.ENABLE });
            Assert.True(oService.UPDATE_USER_RISK_STATUS(new CMT_PARAM_USER_STATUS { Profile = 2, Currency = "EUR", Status = ENABLE_DISABLE.DISABLE }).Result);
            Assert.True(oService.UPDATE_USER_RISK_LIMIT(new CMT_ADM_LMT { Profile = 1, Currency = "USD", DeptLimit = 9000, WDrawLimit = 4000 }).Result);
            Assert.False(oService.UPDATE_USER_RISK_LIMIT(new CMT_ADM_LMT { Profile = 1, Currency = "GBP" }).Result);

            CMT_USER_RISK_LMT oRisk = Assert.Single(oService.GET_USER_RISK(new CMT_ADM_PARAM_FILTER { Profile = 1 }));
            Assert.Equal(9000, oRisk.DeptLimit);
            Assert.Equal(ENABLE_DISABLE.DISABLE, Assert.Single(oService.GET_USER_RISK_BY_CURR(new CMT_ADM_PARAM_FILTER { Currency = "EUR" })).Status);
        }

        [Fact]
        public void MerchantSettingsAreSavedFilteredAndDeleted()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oService.ADD_USER_BNK(new PG_MRCT_CONFIG { Gateway = "Stripe", MerchantID = "acct_1", Currency = "USD", Status = ENABLE_DISABLE.ENABLE });
            oService.ADD_USER_BNK(new PG_MRCT_CONFIG { Gateway = "PayPal", MerchantID = "pp_2", Currency = "EUR", Status = ENABLE_DISABLE.DISABLE });
            Assert.Equal("Stripe", Assert.Single(oService.GET_USER_BNK(new CMT_MERCHANT_INFO_REQ())).Gateway);
            Assert.Equal("pp_2", Assert.Single(oService.GET_USER_BNK_ADM(new CMT_MERCHANT_INFO_REQ { Currency = "EUR" })).MerchantID);
            Assert.True(oService.DELETE_USER_BNK(new TRX_IN_PARAM { Reserve1 = "2" }).Result);
            Assert.Single(oService.GET_USER_BNK_ADM(new CMT_MERCHANT_INFO_REQ()));
        }
    }
}
