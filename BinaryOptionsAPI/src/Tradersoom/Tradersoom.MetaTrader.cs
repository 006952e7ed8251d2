using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using StructNxLib;
using StructCRMLib;
using MT4Server;

namespace Tradersoom
{
    public partial class Tradersoom
    {
        Dictionary<int, ManagerInterface> htManagers = new Dictionary<int, ManagerInterface>();

        #region MANAGER
        public Ret_BOOL ADD_CRM_MANAGER(StructCRMLib.TRX_MANAGER oManager)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                oRet.Result = SaveManager(oManager.ManagerIndex, oManager.ManagerID, oManager.Password, oManager.Server, oManager.oDemo, oManager.CreatedBy) > 0;
                oRet.MSG_USER = "Manager Saved Successfully ";
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_CRM_MANAGER " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<StructCRMLib.TRX_MANAGER> GET_CRM_MANAGER(StructCRMLib.TRX_PARAM oParam)
        {
            List<TRX_MANAGER> oRet = new List<TRX_MANAGER>();
            try
            {
                ReadRows("Select [ManagerIndex], [ManagerID], [Server], [Demo], [CreatedBy] from tbl_MT_Manager with (nolock) order by [ManagerIndex]", oReader =>
                {
                    TRX_MANAGER oManager = new TRX_MANAGER();
                    oManager.ManagerIndex = Convert.ToInt32(oReader.GetValue(0));
                    oManager.ManagerID = Convert.ToInt32(oReader.GetValue(1));
                    oManager.Server = Convert.ToString(oReader.GetValue(2));
                    oManager.oDemo = (DEMO_LIVE)Convert.ToInt32(oReader.GetValue(3));
                    oManager.CreatedBy = Convert.ToInt32(oReader.GetValue(4));
                    oRet.Add(oManager);
                });
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_CRM_MANAGER " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL DEL_CRM_MANAGER(StructCRMLib.TRX_IN_PARAM oParam)
        {
            lock (htManagers)
                htManagers.Remove(Convert.ToInt32(oParam.Reserve1));
            return DeleteByID("tbl_MT_Manager", "ManagerIndex", Convert.ToInt32(oParam.Reserve1), "Manager");
        }
        #endregion

        #region CLIENT_ACCOUNT
        public MT_USER_CREDENTIALS OPEN_ACCOUNT(StructCRMLib.TRX_OPEN_ACCOUNT oOpenAccount)
        {
            MT_USER_CREDENTIALS oRet = new MT_USER_CREDENTIALS();
            try
            {
                TRX_ACCOUNT_PKG oPkg = GET_CRM_PKG(new TRX_PARAM { Reserve1 = oOpenAccount.Plan }).Select(oGet => oGet.oPkg).FirstOrDefault();
                String sEmail = Convert.ToString(ProfileValue("[Email]", oOpenAccount.Profile));
                if (oOpenAccount.Plan <= 0 || oPkg == null)
                    oRet.MSG_USER = "Plan Not Valid ";
                else if (sEmail == "")
                    oRet.MSG_USER = "Profile Not Found ";
                else if (oPkg.MaxAllow > 0 && Convert.ToInt32(ExecScalar("Select count(*) from tbl_Profile_Account with (nolock) where [Profile] = @Profile and [Plan] = @Plan",
                    "@Profile", oOpenAccount.Profile, "@Plan", oOpenAccount.Plan)) >= oPkg.MaxAllow)
                    oRet.MSG_USER = "Maximum Accounts Of This Plan Reached ";
                else
                {
                    ManagerInterface oManager = GetManager(oPkg.Manager);
                    UserRecord oUser = new UserRecord { Name = (ProfileValue("[First]", oOpenAccount.Profile) + " " + ProfileValue("[Last]", oOpenAccount.Profile)).Trim(), Email = sEmail, Group = oPkg.Group, Enable = true };
                    oUser.Leverage = oOpenAccount.Leverage > 0 ? oOpenAccount.Leverage : oPkg.Leverage;
                    oUser.Password = oRet.Password = RandomText(LETTERS, 8);
                    oUser.PasswordInvestor = oRet.PasswordInvestor = RandomText(LETTERS, 8);
                    oRet.Account = oManager.UserRecordNew(oUser);
                    if (oOpenAccount.Balance_DM > 0 && Convert.ToInt32(ExecScalar("Select [Demo] from tbl_MT_Manager with (nolock) where [ManagerIndex] = @ManagerIndex", "@ManagerIndex", oPkg.Manager)) == (int)DEMO_LIVE.DEMO)
                        oManager.TradeTransactionBalance((int)oRet.Account, oOpenAccount.Balance_DM, "Demo Balance");
                    LinkAccount(oRet.Account, oOpenAccount.Profile, oOpenAccount.Plan, oPkg.Manager, oUser.Leverage, oOpenAccount.CreatedBy);
                    oRet.MSG_USER = "Account Opened Successfully ";
                }
            }
            catch (Exception Excp)
            {
                oRet.MSG_USER = "Account Not Opened ";
                oLogMsg.logMsg("OPEN_ACCOUNT " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL DELETE_ACCOUNT(MQ_MGR_DATA_REQ_BY_ID_MID oReq)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                oRet = Answer(AccountManager(oReq.Account, oReq.ManagerIndex).UserRecordDelete((int)oReq.Account), "Account Deleted Successfully ", "Account Not Found ");
                ExecSQL("Delete from tbl_Profile_Account where [Account] = @Account", "@Account", oReq.Account);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("DELETE_ACCOUNT " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<StructCRMLib.TRX_PROFILE_ACCOUNT> GET_PROFILE_ACCOUNT(StructCRMLib.TRX_IN_PARAM oParam)
        {
            List<TRX_PROFILE_ACCOUNT> oRet = new List<TRX_PROFILE_ACCOUNT>();
            try
            {
                int Profile = Convert.ToInt32(oParam.Reserve1);
                String sSQL = "Select a.[Account], a.[Profile], a.[Plan], a.[ManagerIndex], a.[Leverage], a.[sTrade], a.[sDept], a.[sWDraw], a.[sAccount], a.[CreatedOn], p.[Pkg], p.[AccountType]";
                sSQL += " from tbl_Profile_Account a with (nolock) left join tbl_Account_Pkg p with (nolock) on p.[PkgID] = a.[Plan]";
                if (Profile > 0)
                    sSQL += " where a.[Profile] = @Profile";
                ReadRows(sSQL + " order by a.[Account]", oReader =>
                {
                    TRX_PROFILE_ACCOUNT oAccount = new TRX_PROFILE_ACCOUNT();
                    oAccount.Account = Convert.ToInt64(oReader.GetValue(0));
                    oAccount.Account_Number = oAccount.Account.ToString();
                    oAccount.ProfileId = Convert.ToInt32(oReader.GetValue(1));
                    oAccount.PlanID = Convert.ToInt32(oReader.GetValue(2));
                    oAccount.ManagerIndex = Convert.ToInt32(oReader.GetValue(3));
                    oAccount.Leverage = Convert.ToInt32(oReader.GetValue(4));
                    oAccount.sTrade = (ENABLE_DISABLE)Convert.ToInt32(oReader.GetValue(5));
                    oAccount.sDept = (ENABLE_DISABLE)Convert.ToInt32(oReader.GetValue(6));
                    oAccount.sWDraw = (ENABLE_DISABLE)Convert.ToInt32(oReader.GetValue(7));
                    oAccount.sAccount = (ENABLE_DISABLE)Convert.ToInt32(oReader.GetValue(8));
                    oAccount.cTm = StampOf(oReader.GetValue(9));
                    oAccount.Plan = Convert.ToString(oReader.GetValue(10));
                    oAccount.AccountType = oReader.IsDBNull(11) ? 0 : Convert.ToInt32(oReader.GetValue(11));
                    oRet.Add(oAccount);
                }, "@Profile", Profile);
                foreach (TRX_PROFILE_ACCOUNT oAccount in oRet)
                    oAccount.oAccount = GET_ACCOUNT_INFO(oAccount.Account);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_PROFILE_ACCOUNT " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL UPDATE_ACCOUNT_STATUS(StructCRMLib.ACCOUNT_STATUS oStatus)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                if (ExecSQL("Update tbl_Profile_Account set [sTrade] = @sTrade, [sDept] = @sDept, [sWDraw] = @sWDraw, [sAccount] = @sAccount, [UpdatedOn] = @dtTime where [Account] = @Account", "@sTrade", (int)oStatus.sTrade,
                    "@sDept", (int)oStatus.sDept, "@sWDraw", (int)oStatus.sWDraw, "@sAccount", (int)oStatus.sAccount, "@dtTime", DateTime.Now.ToUniversalTime(), "@Account", oStatus.Account) <= 0)
                    oRet.MSG_USER = "Account Not Found ";
                else
                    oRet = UpdateUser(oStatus.Account, 0, oUser =>
                    {
                        oUser.Enable = oStatus.sAccount == ENABLE_DISABLE.ENABLE;
                        oUser.EnableReadOnly = oStatus.sTrade != ENABLE_DISABLE.ENABLE;
                    }, "Account Status Updated Successfully ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("UPDATE_ACCOUNT_STATUS " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // Reserve1: account, Reserve2: the new password, Reserve3: 0 master, 1 investor
        public Ret_BOOL CHANGE_ACCOUNT_PWD(StructCRMLib.TRX_IN_PARAM oParam)
        {
            Ret_STRING oChange = CHANGE_ACCT_PWD(Convert.ToInt64(oParam.Reserve1), oParam.Reserve2, Convert.ToInt32(oParam.Reserve3), 0);
            return Answer(oChange.Result != null, oChange.MSG_USER, oChange.MSG_USER);
        }

        // Reserve1: account, Reserve2: the new plan; the account moves to the plan's group
        public Ret_BOOL CHANGE_CLIENT_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                int Plan = Convert.ToInt32(oParam.Reserve2);
                TRX_ACCOUNT_PKG oPkg = GET_CRM_PKG(new TRX_PARAM { Reserve1 = Plan }).Select(oGet => oGet.oPkg).FirstOrDefault();
                if (Plan <= 0 || oPkg == null)
                    oRet.MSG_USER = "Plan Not Valid ";
                else
                {
                    oRet = UpdateUser(Convert.ToInt64(oParam.Reserve1), 0, oUser => oUser.Group = oPkg.Group, "Plan Changed Successfully ");
                    if (oRet.Result)
                        ExecSQL("Update tbl_Profile_Account set [Plan] = @Plan where [Account] = @Account", "@Plan", Plan, "@Account", Convert.ToInt64(oParam.Reserve1));
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("CHANGE_CLIENT_PLAN " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // Reserve1: account, Reserve2: the new leverage
        public Ret_BOOL CHANGE_ACCOUNT_LEVERAGE(StructCRMLib.TRX_IN_PARAM oParam)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                int Leverage = Convert.ToInt32(oParam.Reserve2);
                oRet = UpdateUser(Convert.ToInt64(oParam.Reserve1), 0, oUser => oUser.Leverage = Leverage, "Leverage Changed Successfully ");
                if (oRet.Result)
                    ExecSQL("Update tbl_Profile_Account set [Leverage] = @Leverage where [Account] = @Account", "@Leverage", Leverage, "@Account", Convert.ToInt64(oParam.Reserve1));
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("CHANGE_ACCOUNT_LEVERAGE " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // Links an account the plan's server already holds to a profile, when its master password matches
        public Ret_BOOL CONFIGURE_USER_ACCOUNT(StructCRMLib.TRX_CFG_ACCOUNT oCfg)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                TRX_ACCOUNT_PKG oPkg = GET_CRM_PKG(new TRX_PARAM { Reserve1 = oCfg.PlanID }).Select(oGet => oGet.oPkg).FirstOrDefault();
                UserRecord oUser = oPkg == null || oCfg.PlanID <= 0 ? null : GetManager(oPkg.Manager).UserRecordGet((int)oCfg.Account);
                if (oUser == null || oUser.Password != oCfg.Password)
                    oRet.MSG_USER = "Account Or Password Not Valid ";
                else
                {
                    ExecSQL("Delete from tbl_Profile_Account where [Account] = @Account", "@Account", oCfg.Account);
                    LinkAccount(oCfg.Account, (int)oCfg.Profile, oCfg.PlanID, oPkg.Manager, oUser.Leverage, 0);
                    oRet = Answer(true, "Account Configured Successfully ", null);
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("CONFIGURE_USER_ACCOUNT " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region MQ_POS_OPENED
        public OPENED_ALL GET_OPENED_BY_USER(long Account, int ManagerIndex)
        {
            OPENED_ALL oRet = new OPENED_ALL();
            oRet.lstTrades = new List<MQ_TRADE>();
            try
            {
                oRet.lstTrades = AccountManager(Account, ManagerIndex).TradesRequest((int)Account).Select(ToTrade).ToList();
                oRet.Count = oRet.lstTrades.Count;
                oRet.Profit = Math.Round(oRet.lstTrades.Sum(oTrade => oTrade.Profit), 2);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_OPENED_BY_USER " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public MQ_MGR_CLOSED_POS_BY_USERID GET_MGR_POS_USERID_HIS(MQ_ADM_POD_PARAM oParam)
        {
            MQ_MGR_CLOSED_POS_BY_USERID oRet = new MQ_MGR_CLOSED_POS_BY_USERID();
            oRet.Profile = oParam.Profile;
            oRet.oClosed = new CLOSED_ALL();
            try
            {
                List<long> lstAccount = new List<long>();
                ReadRows("Select [Account] from tbl_Profile_Account with (nolock) where [Profile] = @Profile order by [Account]", oReader => lstAccount.Add(Convert.ToInt64(oReader.GetValue(0))), "@Profile", oParam.Profile);
                oRet.oClosed = Closed(lstAccount.SelectMany(Account => History(Account, oParam.dtFrom, oParam.dtTo, 0)));
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_MGR_POS_USERID_HIS " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region USER_TRANS
        public TRANS_RECEIPT a_USER_TRANS_DEPOSIT(StructCRMLib.TRX_API_DW_TRANS oTrans)
        {
            if (oTrans.Dept_Wdraw != 1)
                return new TRANS_RECEIPT { MSG_USER = "Dept_Wdraw Must Be 1 For A Deposit " };
            return PostBalance(oTrans.Account, oTrans.Amt, oTrans.Comm, 0);
        }

        public TRANS_RECEIPT a_USER_TRANS_WDRAW(StructCRMLib.TRX_API_DW_TRANS oTrans)
        {
            if (oTrans.Dept_Wdraw != 2)
                return new TRANS_RECEIPT { MSG_USER = "Dept_Wdraw Must Be 2 For A Withdrawal " };
            return PostBalance(oTrans.Account, -oTrans.Amt, oTrans.Comm, 0);
        }
        #endregion

        #region USER_SIGNUP
        public MT_USER_CREDENTIALS a_CREATE_ACCOUNT(StructCRMLib.TRX_API_SIGNUP oSignup)
        {
            MT_USER_CREDENTIALS oRet = new MT_USER_CREDENTIALS();
            try
            {
                TRX_USER_SIGNUP_RET oUser = MAKE_USER_SIGNUP(new TRX_USER_SIGNUP { First = String.IsNullOrEmpty(oSignup.First) ? oSignup.Name : oSignup.First, Last = oSignup.Last, Email = oSignup.Email, Phone = oSignup.Phone, Country = oSignup.Country });
                if (oUser.Profile <= 0)
                    oRet.MSG_USER = oUser.ADM_MSG;
                else
                    oRet = OPEN_ACCOUNT(new TRX_OPEN_ACCOUNT { Profile = (int)oUser.Profile, Plan = GET_CRM_SETTINGS(null).DefPlaNid, Leverage = oSignup.Leverage });
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("a_CREATE_ACCOUNT " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public MQ_ACCOUNT_INFO a_GET_ACCOUNT_INFO(StructCRMLib.TRX_ACCOUNT_INFO oAccount)
        {
            return GET_ACCOUNT_INFO(oAccount.Account);
        }

        public MT_USER_CREDENTIALS a_MAKE_SIGNUP(StructCRMLib.TRX_API_SIGNUP oSignup)
        {
            return a_CREATE_ACCOUNT(oSignup);
        }

        public MQ_ACCOUNT_INFO GET_ACCOUNT_INFO(long Account)
        {
            MQ_ACCOUNT_INFO oRet = new MQ_ACCOUNT_INFO();
            try
            {
                UserRecord oUser = AccountManager(Account, 0).UserRecordGet((int)Account);
                if (oUser != null)
                {
                    oRet.Account = oUser.Login;
                    oRet.Name = oUser.Name;
                    oRet.Email = oUser.Email;
                    oRet.Group = oUser.Group;
                    oRet.Leverage = oUser.Leverage;
                    oRet.Balance = Math.Round(oUser.Balance, 2);
                    oRet.Equity = Math.Round(oUser.Equity, 2);
                    oRet.sEnable = oUser.Enable ? ENABLE_DISABLE.ENABLE : ENABLE_DISABLE.DISABLE;
                    oRet.sTrade = oUser.EnableReadOnly ? ENABLE_DISABLE.DISABLE : ENABLE_DISABLE.ENABLE;
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ACCOUNT_INFO " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public TRANS_RECEIPT MAKE_DEPOIST_BALANCE(long MT4Account, double Amount, string Comment, int ManagerIndex)
        {
            return PostBalance(MT4Account, Amount, Comment, ManagerIndex);
        }

        public TRANS_RECEIPT MAKE_WITHDRAW_BALANCE(long MT4Account, double Amount, string Comment, int ManagerIndex)
        {
            return PostBalance(MT4Account, -Amount, Comment, ManagerIndex);
        }
        #endregion

        #region POSITIONS
        public CLOSED_ALL a_GET_POSITION_HISTORY(long Account, string _StartTm, string _EndTm)
        {
            return GET_CLOSED_ALL(Account, _StartTm, _EndTm, 0);
        }

        public CLOSED_ALL GET_CLOSED_ALL(long Account, string _StartTm, string _EndTm, int ManagerIndex)
        {
            CLOSED_ALL oRet = new CLOSED_ALL();
            oRet.lstTrades = new List<MQ_TRADE>();
            try
            {
                oRet = Closed(History(Account, _StartTm, _EndTm, ManagerIndex));
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_CLOSED_ALL " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region CLIENT_PASSWORD
        public Ret_STRING CHANGE_ACCT_PWD(long Account, string Password, int Master_Invest, int ManagerIndex)
        {
            Ret_STRING oRet = new Ret_STRING();
            try
            {
                if (AccountManager(Account, ManagerIndex).UserPasswordSet((int)Account, Password, Master_Invest == 1))
                {
                    oRet.Result = Password;
                    oRet.MSG_USER = (Master_Invest == 1 ? "Investor" : "Master") + " Password Changed Successfully ";
                }
                else
                    oRet.MSG_USER = "Account Or Password Not Valid ";
            }
            catch (Exception Excp)
            {
                oRet.MSG_USER = "Password Not Changed ";
                oLogMsg.logMsg("CHANGE_ACCT_PWD " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region ADM_MANAGER
        public Ret_INT INITIAL_ADD_MANAGER(MT_MANAGER_INFO oManagerObj)
        {
            Ret_INT oRet = new Ret_INT();
            try
            {
                oRet.Result = SaveManager(0, oManagerObj.ManagerID, oManagerObj.Password, oManagerObj.Server, oManagerObj.oDemo, 0);
                oRet.MSG_USER = "Manager Saved Successfully ";
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("INITIAL_ADD_MANAGER " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region ADM_ACCOUNT
        public List<StructCRMLib.TRX_PROFILE_ACCOUNT> GET_ADM_PROFILE_ACCOUNT(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return GET_PROFILE_ACCOUNT(oParam);
        }

        public MT_USER_CREDENTIALS OPEN_ACCOUNT_ADM(StructCRMLib.TRX_OPEN_ACCOUNT oOpenAccount)
        {
            return OPEN_ACCOUNT(oOpenAccount);
        }
        #endregion

        #region ADM_ACCOUNT_CHANGE
        public Ret_BOOL CHANGE_CLIENT_PLAN_ADM(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return CHANGE_CLIENT_PLAN(oParam);
        }

        public Ret_BOOL CHANGE_ACCOUNT_LEVERAGE_ADM(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return CHANGE_ACCOUNT_LEVERAGE(oParam);
        }
        #endregion

        #region MT HELPERS
        // Saves a manager under ManagerIndex (the next free one when 0) and answers the index
        private int SaveManager(int ManagerIndex, int ManagerID, String Password, String Server, DEMO_LIVE oDemo, int CreatedBy)
        {
            if (ManagerIndex <= 0)
                ManagerIndex = Convert.ToInt32(ExecScalar("Select coalesce(max([ManagerIndex]), 0) + 1 from tbl_MT_Manager with (nolock)"));
            ExecSQL("Delete from tbl_MT_Manager where [ManagerIndex] = @ManagerIndex", "@ManagerIndex", ManagerIndex);
            ExecSQL("Insert into tbl_MT_Manager ([ManagerIndex], [ManagerID], [Password], [Server], [Demo], [CreatedBy], [CreatedOn]) values (@ManagerIndex, @ManagerID, @Password, @Server, @Demo, @CreatedBy, @dtTime)",
                "@ManagerIndex", ManagerIndex, "@ManagerID", ManagerID, "@Password", Password, "@Server", Server, "@Demo", (int)oDemo, "@CreatedBy", CreatedBy, "@dtTime", DateTime.Now.ToUniversalTime());
            lock (htManagers)
                htManagers.Remove(ManagerIndex);
            return ManagerIndex;
        }

        // One connection per manager, made from its saved server, login and password
        private ManagerInterface GetManager(int ManagerIndex)
        {
            lock (htManagers)
            {
                if (!htManagers.ContainsKey(ManagerIndex))
                {
                    ManagerInterface oManager = null;
                    ReadRows("Select [Server], [ManagerID], [Password] from tbl_MT_Manager with (nolock) where [ManagerIndex] = @ManagerIndex", oReader =>
                    {
                        oManager = new ManagerInterface(sMT_DLL_Path);
                        if (!oManager.Connect(Convert.ToString(oReader.GetValue(0)), Convert.ToInt32(oReader.GetValue(1)), Convert.ToString(oReader.GetValue(2))))
                            oManager = null;
                    }, "@ManagerIndex", ManagerIndex);
                    if (oManager == null)
                        throw new Exception("Manager " + ManagerIndex + " Not Connected");
                    htManagers[ManagerIndex] = oManager;
                }
                return htManagers[ManagerIndex];
            }
        }

        // The manager an account is on: the one given, else the one it was opened with, else the first
        private ManagerInterface AccountManager(long Account, int ManagerIndex)
        {
            if (ManagerIndex <= 0)
                ManagerIndex = Convert.ToInt32(ExecScalar("Select [ManagerIndex] from tbl_Profile_Account with (nolock) where [Account] = @Account", "@Account", Account));
            if (ManagerIndex <= 0)
                ManagerIndex = Convert.ToInt32(ExecScalar("Select min([ManagerIndex]) from tbl_MT_Manager with (nolock)"));
            return GetManager(ManagerIndex);
        }

        private void LinkAccount(long Account, int Profile, int Plan, int ManagerIndex, int Leverage, int CreatedBy)
        {
            ExecSQL("Insert into tbl_Profile_Account ([Account], [Profile], [Plan], [ManagerIndex], [Leverage], [sTrade], [sDept], [sWDraw], [sAccount], [CreatedBy], [CreatedOn]) values (@Account, @Profile, @Plan, @ManagerIndex, @Leverage, @On, @On, @On, @On, @CreatedBy, @dtTime)",
                "@Account", Account, "@Profile", Profile, "@Plan", Plan, "@ManagerIndex", ManagerIndex, "@Leverage", Leverage, "@On", (int)ENABLE_DISABLE.ENABLE, "@CreatedBy", CreatedBy, "@dtTime", DateTime.Now.ToUniversalTime());
        }

        // Changes the server's record of an account
        private Ret_BOOL UpdateUser(long Account, int ManagerIndex, Action<UserRecord> oChange, String sDone)
        {
            ManagerInterface oManager = AccountManager(Account, ManagerIndex);
            UserRecord oUser = oManager.UserRecordGet((int)Account);
            if (oUser != null)
                oChange(oUser);
            return Answer(oUser != null && oManager.UserRecordUpdate(oUser), sDone, "Account Not Found ");
        }

        // A deposit (Amount > 0) or withdrawal (Amount < 0) on the account's server
        private TRANS_RECEIPT PostBalance(long Account, double Amount, String Comment, int ManagerIndex)
        {
            TRANS_RECEIPT oRet = new TRANS_RECEIPT();
            try
            {
                ManagerInterface oManager = AccountManager(Account, ManagerIndex);
                oRet.Ticket = oManager.TradeTransactionBalance((int)Account, Amount, Comment);
                UserRecord oUser = oManager.UserRecordGet((int)Account);
                oRet.Balance = oUser == null ? 0 : Math.Round(oUser.Balance, 2);
                oRet.MSG_USER = oRet.Ticket > 0 ? (Amount > 0 ? "Deposit" : "Withdrawal") + " Done Successfully " : oUser == null ? "Account Not Found " : "Not Enough Free Balance Or Amount Not Valid ";
            }
            catch (Exception Excp)
            {
                oRet.MSG_USER = "Transaction Not Done ";
                oLogMsg.logMsg("PostBalance " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        private List<TradeRecord> History(long Account, String sStart, String sEnd, int ManagerIndex)
        {
            return AccountManager(Account, ManagerIndex).TradesUserHistory((int)Account, DateTime.ParseExact(sStart, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                DateTime.ParseExact(sEnd, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
        }

        // Closed trades and balance operations; the totals are of the trades
        private static CLOSED_ALL Closed(IEnumerable<TradeRecord> lstHistory)
        {
            CLOSED_ALL oClosed = new CLOSED_ALL();
            oClosed.lstTrades = lstHistory.Select(ToTrade).ToList();
            List<MQ_TRADE> lstTrades = oClosed.lstTrades.Where(oTrade => oTrade.Type != "balance").ToList();
            oClosed.Count = lstTrades.Count;
            oClosed.Lots = Math.Round(lstTrades.Sum(oTrade => oTrade.Lots), 2);
            oClosed.Profit = Math.Round(lstTrades.Sum(oTrade => oTrade.Profit), 2);
            return oClosed;
        }

        private static MQ_TRADE ToTrade(TradeRecord oRecord)
        {
            MQ_TRADE oTrade = new MQ_TRADE();
            oTrade.Ticket = oRecord.Ticket;
            oTrade.Account = oRecord.Login;
            oTrade.Symbol = oRecord.Symbol;
            oTrade.Type = oRecord.Cmd;
            oTrade.Lots = oRecord.Lots;
            oTrade.OpenTime = oRecord.OpenTime.ToString("yyyy-MM-dd HH:mm:ss");
            oTrade.OpenPrice = oRecord.OpenPrice;
            oTrade.CloseTime = oRecord.CloseTime == DateTime.MinValue ? "" : oRecord.CloseTime.ToString("yyyy-MM-dd HH:mm:ss");
            oTrade.ClosePrice = oRecord.ClosePrice;
            oTrade.Profit = oRecord.Profit;
            oTrade.Comment = oRecord.Comment;
            return oTrade;
        }
        #endregion
    }
}
