using System.IO;
using System.Linq;
using StructCRMLib;
using StructNxLib;
using Xunit;

namespace BinaryOptionsAPI.Tests
{
    public class MetaTraderTests
    {
        // A demo manager, a package on it (at most MaxAllow accounts) and a signed-up client
        static BinaryOptionsALL ServiceWithClient(int MaxAllow)
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oService.ADD_CRM_SETTINGS(new TRX_MST_SETTINGS { oSignupMode = SIGNUP_MODE.WITHOUT_VERIFY, DefPlaNid = 1 });
            oService.ADD_CRM_MANAGER(new TRX_MANAGER { ManagerIndex = 1, ManagerID = 900, Password = "mgr", Server = "demo.mt4.test", oDemo = DEMO_LIVE.DEMO });
            oService.ADD_CRM_PKG(new TRX_ACCOUNT_PKG_ADD { oPkg = new TRX_ACCOUNT_PKG { Pkg = "Standard", Manager = 1, Leverage = 100, MaxAllow = MaxAllow, Group = "demo-std" } });
            oService.MAKE_USER_SIGNUP(new TRX_USER_SIGNUP { First = "Asha", Last = "Rao", Email = "asha@clients.test" });
            return oService;
        }

        [Fact]
        public void ManagersAreSavedListedWithoutPasswordAndDeleted()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            Assert.True(oService.ADD_CRM_MANAGER(new TRX_MANAGER { ManagerIndex = 3, ManagerID = 900, Password = "mgr", Server = "live.mt4.test", oDemo = DEMO_LIVE.LIVE }).Result);
            Assert.Equal(4, oService.INITIAL_ADD_MANAGER(new MT_MANAGER_INFO { ManagerID = 901, Password = "pw", Server = "demo.mt4.test", oDemo = DEMO_LIVE.DEMO }).Result);

            TRX_MANAGER oManager = oService.GET_CRM_MANAGER(new TRX_PARAM())[0];
            Assert.Equal("live.mt4.test", oManager.Server);
            Assert.Null(oManager.Password);
            Assert.True(oService.DEL_CRM_MANAGER(new TRX_IN_PARAM { Reserve1 = "3" }).Result);
            Assert.Equal(4, Assert.Single(oService.GET_CRM_MANAGER(new TRX_PARAM())).ManagerIndex);
        }

        [Fact]
        public void AccountsAreOpenedFromAPackageChangedAndDeleted()
        {
            BinaryOptionsALL oService = ServiceWithClient(2);
            MT_USER_CREDENTIALS oCred = oService.OPEN_ACCOUNT(new TRX_OPEN_ACCOUNT { Plan = 1, Profile = 1, Balance_DM = 5000 });
            Assert.True(oCred.Account > 0);
            Assert.NotNull(oCred.Password);
            oService.OPEN_ACCOUNT_ADM(new TRX_OPEN_ACCOUNT { Plan = 1, Profile = 1, Leverage = 500 });
            MT_USER_CREDENTIALS oRefused = oService.OPEN_ACCOUNT(new TRX_OPEN_ACCOUNT { Plan = 1, Profile = 1 });
            Assert.Equal(0, oRefused.Account);
            Assert.Equal("Maximum Accounts Of This Plan Reached ", oRefused.MSG_USER);

            TRX_PROFILE_ACCOUNT oAccount = oService.GET_PROFILE_ACCOUNT(new TRX_IN_PARAM { Reserve1 = "1" })[0];
            Assert.Equal(5000, oAccount.oAccount.Balance);
            Assert.Equal("demo-std", oAccount.oAccount.Group);
            Assert.Equal(100, oAccount.oAccount.Leverage);
            Assert.Equal(500, oService.GET_ADM_PROFILE_ACCOUNT(new TRX_IN_PARAM())[1].oAccount.Leverage);

            string sAccount = oCred.Account.ToString();
            oService.ADD_CRM_PKG(new TRX_ACCOUNT_PKG_ADD { oPkg = new TRX_ACCOUNT_PKG { Pkg = "Pro", Manager = 1, Group = "demo-pro" } });
            Assert.True(oService.CHANGE_CLIENT_PLAN(new TRX_IN_PARAM { Reserve1 = sAccount, Reserve2 = "2" }).Result);
            Assert.True(oService.CHANGE_ACCOUNT_LEVERAGE_ADM(new TRX_IN_PARAM { Reserve1 = sAccount, Reserve2 = "200" }).Result);
            Assert.True(oService.UPDATE_ACCOUNT_STATUS(new ACCOUNT_STATUS { Account = oCred.Account, sTrade = ENABLE_DISABLE.DISABLE, sAccount = ENABLE_DISABLE.ENABLE }).Result);
            Assert.True(oService.CHANGE_ACCOUNT_PWD(new TRX_IN_PARAM { Reserve1 = sAccount, Reserve2 = "NewPass1", Reserve3 = "0" }).Result);
            MQ_ACCOUNT_INFO oInfo = oService.GET_ACCOUNT_INFO(oCred.Account);
            Assert.Equal("demo-pro", oInfo.Group);
            Assert.Equal(200, oInfo.Leverage);
            Assert.Equal(ENABLE_DISABLE.DISABLE, oInfo.sTrade);

            Assert.False(oService.CONFIGURE_USER_ACCOUNT(new TRX_CFG_ACCOUNT { Profile = 1, Account = oCred.Account, Password = oCred.Password, PlanID = 1 }).Result);
            Assert.True(oService.CONFIGURE_USER_ACCOUNT(new TRX_CFG_ACCOUNT { Profile = 1, Account = oCred.Account, Password = "NewPass1", PlanID = 1 }).Result);
            Assert.True(oService.DELETE_ACCOUNT(new MQ_MGR_DATA_REQ_BY_ID_MID { Account = oCred.Account }).Result);
            Assert.Single(oService.GET_PROFILE_ACCOUNT(new TRX_IN_PARAM { Reserve1 = "1" }));
            Assert.False(oService.DELETE_ACCOUNT(new MQ_MGR_DATA_REQ_BY_ID_MID { Account = oCred.Account, ManagerIndex = 1 }).Result);
        }

        [Fact]
        public void PartnerApiSignsUpDepositsWithdrawsAndSetsPasswords()
        {
            BinaryOptionsALL oService = ServiceWithClient(0);
            MT_USER_CREDENTIALS oCred = oService.a_MAKE_SIGNUP(new TRX_API_SIGNUP { First = "Bilal", Last = "Khan", Email = "bilal@clients.test" });
            Assert.Equal("Bilal Khan", oService.a_GET_ACCOUNT_INFO(new TRX_ACCOUNT_INFO { Account = oCred.Account }).Name);
            Assert.Equal(0, oService.a_CREATE_ACCOUNT(new TRX_API_SIGNUP { Name = "Again", Email = "bilal@clients.test" }).Account);

            TRANS_RECEIPT oDeposit = oService.MAKE_DEPOIST_BALANCE(oCred.Account, 1000, "wire", 1);
            Assert.True(oDeposit.Ticket > 0);
            Assert.Equal(1000, oDeposit.Balance);
            Assert.Equal(700, oService.MAKE_WITHDRAW_BALANCE(oCred.Account, 300, "payout", 1).Balance);
            Assert.Equal(800, oService.a_USER_TRANS_DEPOSIT(new TRX_API_DW_TRANS { Account = oCred.Account, Amt = 100, Dept_Wdraw = 1 }).Balance);
            Assert.Equal(750, oService.a_USER_TRANS_WDRAW(new TRX_API_DW_TRANS { Account = oCred.Account, Amt = 50, Dept_Wdraw = 2 }).Balance);

            TRANS_RECEIPT oRefused = oService.MAKE_WITHDRAW_BALANCE(oCred.Account, 751, "too much", 1);
            Assert.Equal(0, oRefused.Ticket);
            Assert.Equal(750, oRefused.Balance);
            Assert.Equal("Account Not Found ", oService.MAKE_DEPOIST_BALANCE(1, 10, "nobody", 1).MSG_USER);

            Assert.Equal("Inv12345", oService.CHANGE_ACCT_PWD(oCred.Account, "Inv12345", 1, 1).Result);
            Assert.Null(oService.CHANGE_ACCT_PWD(1, "Inv12345", 1, 1).Result);
        }

        [Fact]
        public void PositionsAreReadFromTheServerInTheirTimeWindow()
        {
            BinaryOptionsALL oService = ServiceWithClient(0);
            long Account = oService.OPEN_ACCOUNT(new TRX_OPEN_ACCOUNT { Plan = 1, Profile = 1 }).Account;
            File.WriteAllLines(Path.Combine(ServiceFixture.Folder, "trades.csv"), new[] {
                Account + ",5001,EURUSD,buy,1.5,2026-12-01 10:00:00,1.0850,2026-12-01 12:00:00,1.0900,750",
                Account + ",5002,XAUUSD,sell,0.5,2026-12-02 09:00:00,2650,2026-12-03 09:00:00,2660,-500",
                Account + ",5003,GBPUSD,buy,2,2026-12-09 08:00:00,1.2700,,,120.5",
                "1,5004,EURUSD,sell,1,2026-12-05 08:00:00,1.08,2026-12-05 09:00:00,1.079,100" });

            OPENED_ALL oOpened = oService.GET_OPENED_BY_USER(Account, 1);
            Assert.Equal(5003, Assert.Single(oOpened.lstTrades).Ticket);
            Assert.Equal(120.5, oOpened.Profit);

            CLOSED_ALL oWindow = oService.GET_CLOSED_ALL(Account, "2026-12-01 00:00:00", "2026-12-02 23:59:59", 1);
            Assert.Equal(5001, Assert.Single(oWindow.lstTrades).Ticket);
            CLOSED_ALL oAll = oService.a_GET_POSITION_HISTORY(Account, "2026-12-01 00:00:00", "2026-12-31 00:00:00");
            Assert.Equal(2, oAll.Count);
            Assert.Equal(250, oAll.Profit);
            Assert.Equal(2, oAll.Lots);

            MQ_MGR_CLOSED_POS_BY_USERID oProfile = oService.GET_MGR_POS_USERID_HIS(new MQ_ADM_POD_PARAM { Profile = 1, dtFrom = "2026-12-01 00:00:00", dtTo = "2026-12-31 00:00:00" });
            Assert.Equal(new[] { 5001, 5002 }, oProfile.oClosed.lstTrades.Select(oTrade => oTrade.Ticket));
            Assert.Equal(250, oService.GET_ACCOUNT_INFO(Account).Balance);
        }
    }
}
