using System;
using System.Collections.Generic;
using System.Linq;
using StructNxLib;
using StructCRMLib;

namespace Tradersoom
{
    public partial class Tradersoom
    {
        // Ledger entries credit (1) or debit (2) a wallet account; its balance is what its settled entries make it
        private const int CREDIT = 1, DEBIT = 2;
        private const String WALLET_COLS = "Select a.[AccountID], a.[Profile], t.[TypeID], t.[Name], t.[Tag], t.[Currency], a.[CreatedOn], "
            + "coalesce((Select sum(case when l.[CrDr] = 1 then l.[Amount] else -l.[Amount] end) from tbl_Wallet_Ledger l with (nolock) where l.[AccountID] = a.[AccountID] and l.[Status] = 2), 0), "
            + "coalesce((Select sum(case when l.[CrDr] = 1 then l.[Amount] else -l.[Amount] end) from tbl_Wallet_Ledger l with (nolock) where l.[AccountID] = a.[AccountID] and l.[Status] = 1), 0) "
            + "from tbl_Wallet_Account a with (nolock) join tbl_Wallet_Type t with (nolock) on t.[TypeID] = a.[TypeID]";
        private const String LEDGER_COLS = "Select l.[LedgerID], l.[AccountID], l.[Profile], t.[Tag], l.[CrDr], l.[Amount], l.[Remark], l.[Status], l.[CreatedOn] "
            + "from tbl_Wallet_Ledger l with (nolock) join tbl_Wallet_Account a with (nolock) on a.[AccountID] = l.[AccountID] join tbl_Wallet_Type t with (nolock) on t.[TypeID] = a.[TypeID]";

        #region USER_RISK
        public Ret_BOOL ADD_EDIT_USER_RISK(CMT_USER_RISK_LMT oRiskLMT)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                ExecSQL("Delete from tbl_User_Risk where [Profile] = @Profile and [Currency] = @Currency", "@Profile", oRiskLMT.Profile, "@Currency", oRiskLMT.Currency);
                ExecSQL("Insert into tbl_User_Risk ([Profile], [Currency], [DeptLimit], [WDrawLimit], [Status], [UpdatedOn]) values (@Profile, @Currency, @DeptLimit, @WDrawLimit, @Status, @dtTime)",
                    "@Profile", oRiskLMT.Profile, "@Currency", oRiskLMT.Currency, "@DeptLimit", oRiskLMT.DeptLimit, "@WDrawLimit", oRiskLMT.WDrawLimit, "@Status", (int)oRiskLMT.Status, "@dtTime", DateTime.Now.ToUniversalTime());
                oRet = Answer(true, "Risk Limit Saved Successfully ", null);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_EDIT_USER_RISK " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<CMT_USER_ACCOUNT_INFO> GET_USER_ACCOUNT_BY_ID(long Profile)
        {
            List<CMT_USER_ACCOUNT_INFO> oRet = new List<CMT_USER_ACCOUNT_INFO>();
            try
            {
                oRet = ReadWallets(" where a.[Profile] = @Profile", "@Profile", Profile);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_USER_ACCOUNT_BY_ID " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public CMT_USER_LEDGER_ALL GET_USER_LEDGER_INSTANT(CMT_FILTER_LEDGER oFilter)
        {
            CMT_USER_LEDGER_ALL oRet = new CMT_USER_LEDGER_ALL();
            oRet.lstLedger = new List<CMT_USER_TRANS>();
            try
            {
                oRet.lstLedger = ReadLedger(new WLT_FILTER_INFO { Profile = oFilter.Profile, dtFrom = oFilter.dtFrom, dtTo = oFilter.dtTo });
                oRet.Count = oRet.lstLedger.Count;
                oRet.Credit = oRet.lstLedger.Where(oEntry => oEntry.CrDr == CREDIT && oEntry.Status == CMT_STATUS.SUCCESS).Sum(oEntry => oEntry.Amount);
                oRet.Debit = oRet.lstLedger.Where(oEntry => oEntry.CrDr == DEBIT && oEntry.Status == CMT_STATUS.SUCCESS).Sum(oEntry => oEntry.Amount);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_USER_LEDGER_INSTANT " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<CMT_USER_RISK_LMT> GET_USER_RISK(CMT_ADM_PARAM_FILTER oFilterObj)
        {
            List<CMT_USER_RISK_LMT> oRet = new List<CMT_USER_RISK_LMT>();
            try
            {
                ReadRows("Select [Profile], [Currency], [DeptLimit], [WDrawLimit], [Status] from tbl_User_Risk with (nolock) where (@Profile = 0 or [Profile] = @Profile) and (@Currency = '' or [Currency] = @Currency) order by [Profile], [Currency]", oReader =>
                {
                    CMT_USER_RISK_LMT oRisk = new CMT_USER_RISK_LMT();
                    oRisk.Profile = Convert.ToInt64(oReader.GetValue(0));
                    oRisk.Currency = Convert.ToString(oReader.GetValue(1));
                    oRisk.DeptLimit = Convert.ToDouble(oReader.GetValue(2));
                    oRisk.WDrawLimit = Convert.ToDouble(oReader.GetValue(3));
                    oRisk.Status = (ENABLE_DISABLE)Convert.ToInt32(oReader.GetValue(4));
                    oRet.Add(oRisk);
                }, "@Profile", oFilterObj.Profile, "@Currency", oFilterObj.Currency ?? "");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_USER_RISK " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<CMT_USER_RISK_LMT> GET_USER_RISK_BY_CURR(CMT_ADM_PARAM_FILTER oFilterObj)
        {
            return GET_USER_RISK(new CMT_ADM_PARAM_FILTER { Currency = oFilterObj.Currency });
        }

        public Ret_BOOL UPDATE_USER_RISK_STATUS(CMT_PARAM_USER_STATUS oUserStatus)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                oRet = Answer(ExecSQL("Update tbl_User_Risk set [Status] = @Status, [UpdatedOn] = @dtTime where [Profile] = @Profile and [Currency] = @Currency", "@Status", (int)oUserStatus.Status,
                    "@dtTime", DateTime.Now.ToUniversalTime(), "@Profile", oUserStatus.Profile, "@Currency", oUserStatus.Currency) > 0, "Risk Status Updated Successfully ", "Risk Limit Not Found ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("UPDATE_USER_RISK_STATUS " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL UPDATE_USER_RISK_LIMIT(CMT_ADM_LMT oADMLmt)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                oRet = Answer(ExecSQL("Update tbl_User_Risk set [DeptLimit] = @DeptLimit, [WDrawLimit] = @WDrawLimit, [UpdatedOn] = @dtTime where [Profile] = @Profile and [Currency] = @Currency", "@DeptLimit", oADMLmt.DeptLimit,
                    "@WDrawLimit", oADMLmt.WDrawLimit, "@dtTime", DateTime.Now.ToUniversalTime(), "@Profile", oADMLmt.Profile, "@Currency", oADMLmt.Currency) > 0, "Risk Limit Updated Successfully ", "Risk Limit Not Found ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("UPDATE_USER_RISK_LIMIT " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region USER_ACCOUNT
        public CMT_USER_ACCOUNT_INFO GET_USER_ACCOUNT_BY_TAG(int Profile, string Tag)
        {
            CMT_USER_ACCOUNT_INFO oRet = new CMT_USER_ACCOUNT_INFO();
            try
            {
                oRet = ReadWallets(" where a.[Profile] = @Profile and t.[Tag] = @Tag", "@Profile", Profile, "@Tag", Tag).FirstOrDefault() ?? oRet;
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_USER_ACCOUNT_BY_TAG " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region USER_LEDGER
        public Ret_BIGINT_W ADD_USER_LEDGER(CMT_USER_TRANS oLedgE)
        {
            Ret_BIGINT_W oRet = new Ret_BIGINT_W();
            try
            {
                CMT_USER_ACCOUNT_INFO oWallet = ReadWallets(" where a.[AccountID] = @AccountID", "@AccountID", oLedgE.AccountID).FirstOrDefault();
                if (oWallet == null || oLedgE.Amount <= 0 || (oLedgE.CrDr != CREDIT && oLedgE.CrDr != DEBIT))
                    oRet.MSG_USER = "Account, Amount Or Credit/Debit Not Valid ";
                else if (oLedgE.CrDr == DEBIT && oLedgE.Status != CMT_STATUS.REJECTED && oLedgE.Amount > Available(oWallet))
                    oRet.MSG_USER = "Insufficient Balance ";
                else
                {
                    oRet.Result = AddLedger(oWallet, oLedgE.CrDr, oLedgE.Amount, oLedgE.Remark, oLedgE.Status == CMT_STATUS.NONE ? CMT_STATUS.PENDING : oLedgE.Status, 0, 0);
                    oRet.MSG_USER = "Ledger Entry Added Successfully ";
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_USER_LEDGER " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public CMT_ADM_USER_TRANS_ALL GET_ADM_USER_TRANS(WLT_FILTER_INFO oFilter)
        {
            CMT_ADM_USER_TRANS_ALL oRet = new CMT_ADM_USER_TRANS_ALL();
            oRet.lstLedger = new List<CMT_USER_TRANS>();
            try
            {
                List<CMT_USER_TRANS> lstLedger = ReadLedger(oFilter);
                oRet.Count = lstLedger.Count;
                oRet.lstLedger = Page(lstLedger, oFilter);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_USER_TRANS " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // Settles (SUCCESS) or rejects a pending entry with the entries made with it (given any of them, the whole transfer); a settled transfer to a trading account is posted there
        public Ret_BOOL UPDATE_LEDGER_ENTRY_STATUS(string Key, int LedgerId, CMT_STATUS Status)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                LedgerId = Convert.ToInt32(ExecScalar("Select coalesce((Select case when [RefID] > 0 then [RefID] else [LedgerID] end from tbl_Wallet_Ledger with (nolock) where [LedgerID] = @LedgerID), @LedgerID)", "@LedgerID", LedgerId));
                long MTAccount = Convert.ToInt64(ExecScalar("Select [MTAccount] from tbl_Wallet_Ledger with (nolock) where [LedgerID] = @LedgerID and [Status] = @Pending", "@LedgerID", LedgerId, "@Pending", (int)CMT_STATUS.PENDING));
                double Amount = Convert.ToDouble(ExecScalar("Select [Amount] from tbl_Wallet_Ledger with (nolock) where [LedgerID] = @LedgerID", "@LedgerID", LedgerId));
                if (Status != CMT_STATUS.SUCCESS && Status != CMT_STATUS.REJECTED)
                    oRet.MSG_USER = "Status Not Valid ";
                else if (Status == CMT_STATUS.SUCCESS && MTAccount > 0 && PostBalance(MTAccount, Amount, "Wallet Transfer " + LedgerId, 0).Ticket <= 0)
                    oRet.MSG_USER = "Trading Account Not Credited ";
                else
                    oRet = Answer(ExecSQL("Update tbl_Wallet_Ledger set [Status] = @Status, [UpdatedOn] = @dtTime where ([LedgerID] = @LedgerID or [RefID] = @LedgerID) and [Status] = @Pending",
                        "@Status", (int)Status, "@dtTime", DateTime.Now.ToUniversalTime(), "@LedgerID", LedgerId, "@Pending", (int)CMT_STATUS.PENDING) > 0, "Ledger Entry Updated Successfully ", "Pending Ledger Entry Not Found ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("UPDATE_LEDGER_ENTRY_STATUS " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL DEL_LEDGER_ENTRY(string Key, int LedgerId)
        {
            return DeleteByID("tbl_Wallet_Ledger", "LedgerID", LedgerId, "Ledger Entry");
        }
        #endregion

        #region ADM_ACCOUNT_TYPE
        public Ret_BOOL ADD_ADM_ACCOUNT_TYPE(CMT_ADM_ACT_TYPE oAccountType)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                object[] oParams = { "@Name", oAccountType.Name, "@Tag", oAccountType.Tag, "@Currency", oAccountType.Currency, "@Status", (int)oAccountType.Status, "@TypeID", oAccountType.TypeID, "@dtTime", DateTime.Now.ToUniversalTime() };
                if (oAccountType.TypeID > 0 && ExecSQL("Update tbl_Wallet_Type set [Name] = @Name, [Tag] = @Tag, [Currency] = @Currency, [Status] = @Status where [TypeID] = @TypeID", oParams) > 0)
                    oRet = Answer(true, "Account Type Updated Successfully ", null);
                else
                {
                    ExecSQL("Insert into tbl_Wallet_Type ([Name], [Tag], [Currency], [Status], [CreatedOn]) values (@Name, @Tag, @Currency, @Status, @dtTime)", oParams);
                    oRet = Answer(true, "Account Type Added Successfully ", null);
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_ADM_ACCOUNT_TYPE " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<CMT_ADM_ACT_TYPE> GET_ADM_ACCOUNT_TYPE(CMT_ADM_ACT_TYPE_INFO oCurrency)
        {
            List<CMT_ADM_ACT_TYPE> oRet = new List<CMT_ADM_ACT_TYPE>();
            try
            {
                ReadRows("Select [TypeID], [Name], [Tag], [Currency], [Status] from tbl_Wallet_Type with (nolock) where (@Currency = '' or [Currency] = @Currency) order by [TypeID]", oReader =>
                {
                    CMT_ADM_ACT_TYPE oType = new CMT_ADM_ACT_TYPE();
                    oType.TypeID = Convert.ToInt32(oReader.GetValue(0));
                    oType.Name = Convert.ToString(oReader.GetValue(1));
                    oType.Tag = Convert.ToString(oReader.GetValue(2));
                    oType.Currency = Convert.ToString(oReader.GetValue(3));
                    oType.Status = (STATUS)Convert.ToInt32(oReader.GetValue(4));
                    oRet.Add(oType);
                }, "@Currency", oCurrency.Currency ?? "");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_ACCOUNT_TYPE " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL DEL_ADM_ACCOUNT_TYPE(CMT_PARAM_INFO oParam)
        {
            return DeleteByID("tbl_Wallet_Type", "TypeID", oParam.ID, "Account Type");
        }
        #endregion

        #region ADM_LEDGER
        public CMT_USER_LEDGER_ADM_ALL GET_ADM_LEDGER_BY_TAG(WLT_FILTER_INFO oFilter)
        {
            return GET_ADM_LEDGER(oFilter);
        }
        #endregion

        #region ADM_ACCOUNT
        public CMT_ACCOUNT_INFO OPEN_AN_ACCOUNT(CMT_OPEN_ACCOUNT oAccountReq)
        {
            CMT_ACCOUNT_INFO oRet = new CMT_ACCOUNT_INFO();
            try
            {
                CMT_ADM_ACT_TYPE oType = GET_ADM_ACCOUNT_TYPE(new CMT_ADM_ACT_TYPE_INFO()).FirstOrDefault(oGet => oGet.TypeID == oAccountReq.TypeID);
                if (oType == null || ProfileValue("[Profile]", (int)oAccountReq.Profile) == null)
                    oRet.MSG_USER = "Profile Or Account Type Not Valid ";
                else if (ReadWallets(" where a.[Profile] = @Profile and a.[TypeID] = @TypeID", "@Profile", oAccountReq.Profile, "@TypeID", oAccountReq.TypeID).Count > 0)
                    oRet.MSG_USER = "Account Of This Type Already Opened ";
                else
                {
                    oRet.AccountID = Convert.ToInt64(ExecScalar("Insert into tbl_Wallet_Account ([Profile], [TypeID], [CreatedOn]) values (@Profile, @TypeID, @dtTime); SELECT @@IDENTITY as AccountID",
                        "@Profile", oAccountReq.Profile, "@TypeID", oAccountReq.TypeID, "@dtTime", DateTime.Now.ToUniversalTime()));
                    oRet.Profile = oAccountReq.Profile;
                    oRet.TypeID = oType.TypeID;
                    oRet.Tag = oType.Tag;
                    oRet.Currency = oType.Currency;
                    oRet.MSG_USER = "Account Opened Successfully ";
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("OPEN_AN_ACCOUNT " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region TRN_WLT_TRANS
        public CMT_TRANS_RESP MAKE_WALLET_TRANS_INSTANT(CMT_TRANS_REQ oReq)
        {
            return Transfer(oReq.Profile, oReq);
        }
        #endregion

        #region ADM_WLT_TRANS
        public CMT_USER_LEDGER_ADM_ALL GET_ADM_LEDGER(WLT_FILTER_INFO oFilter)
        {
            CMT_USER_LEDGER_ADM_ALL oRet = new CMT_USER_LEDGER_ADM_ALL();
            CMT_ADM_USER_TRANS_ALL oAll = GET_ADM_USER_TRANS(oFilter);
            oRet.lstLedger = oAll.lstLedger;
            oRet.Count = oAll.Count;
            return oRet;
        }
        #endregion

        #region ADM_USER_BNK
        public List<PG_MRCT_CONFIG> GET_USER_BNK(CMT_MERCHANT_INFO_REQ oReq)
        {
            return GET_USER_BNK_ADM(oReq).Where(oBank => oBank.Status == ENABLE_DISABLE.ENABLE).ToList();
        }

        public Ret_BOOL ADD_USER_BNK(PG_MRCT_CONFIG oBank)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                object[] oParams = { "@Gateway", oBank.Gateway, "@MerchantID", oBank.MerchantID, "@MerchantKey", oBank.MerchantKey, "@Currency", oBank.Currency, "@Status", (int)oBank.Status, "@PgID", oBank.PgID, "@dtTime", DateTime.Now.ToUniversalTime() };
                if (oBank.PgID > 0 && ExecSQL("Update tbl_PG_Merchant set [Gateway] = @Gateway, [MerchantID] = @MerchantID, [MerchantKey] = @MerchantKey, [Currency] = @Currency, [Status] = @Status where [PgID] = @PgID", oParams) > 0)
                    oRet = Answer(true, "Merchant Updated Successfully ", null);
                else
                {
                    ExecSQL("Insert into tbl_PG_Merchant ([Gateway], [MerchantID], [MerchantKey], [Currency], [Status], [CreatedOn]) values (@Gateway, @MerchantID, @MerchantKey, @Currency, @Status, @dtTime)", oParams);
                    oRet = Answer(true, "Merchant Added Successfully ", null);
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_USER_BNK " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL DELETE_USER_BNK(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return DeleteByID("tbl_PG_Merchant", "PgID", Convert.ToInt32(oParam.Reserve1), "Merchant");
        }
        #endregion

        #region WLT_TRANS
        public CMT_TRANS_RESP MAKE_WALLET_TRANS_INSTANT_v2(CMT_TRANS_REQ oReq)
        {
            return MAKE_WALLET_TRANS_INSTANT(oReq);
        }
        #endregion

        #region ADM_WLT_TRANS
        // SenderID: the tag of the client's wallet (the first wallet when empty); Dept_Wdraw: 1 credit, 2 debit
        public CMT_TRANS_RESP MAKE_WALLET_ADMIN_TRANS(StructCRMLib.TRX_ADM_TRANS oReq)
        {
            CMT_TRANS_RESP oRet = new CMT_TRANS_RESP();
            oRet.lstLedgerID = new List<long>();
            try
            {
                CMT_USER_ACCOUNT_INFO oWallet = GET_USER_ACCOUNT_BY_ID(oReq.Profile).FirstOrDefault(oGet => String.IsNullOrEmpty(oReq.SenderID) || oGet.Tag == oReq.SenderID);
                if (oWallet == null || oReq.Amt <= 0 || (oReq.Dept_Wdraw != CREDIT && oReq.Dept_Wdraw != DEBIT))
                    oRet.MSG_USER = "Wallet, Amount Or Dept_Wdraw Not Valid ";
                else if (oReq.Dept_Wdraw == DEBIT && oReq.Amt > Available(oWallet))
                    oRet.MSG_USER = "Insufficient Balance ";
                else
                {
                    oRet.lstLedgerID.Add(AddLedger(oWallet, oReq.Dept_Wdraw, oReq.Amt, oReq.Remarks, CMT_STATUS.SUCCESS, 0, 0));
                    oRet.Status = CMT_STATUS.SUCCESS;
                    oRet.MSG_USER = "Transaction Done Successfully ";
                }
                oRet.Balance = oWallet == null ? 0 : ReadWallets(" where a.[AccountID] = @AccountID", "@AccountID", oWallet.AccountID)[0].Balance;
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("MAKE_WALLET_ADMIN_TRANS " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region TRX_WALLET_TRANS
        public CMT_TRANS_RESP MAKE_TRX_WALLET_TRANS(StructCRMLib.TRX_WLT_ITC oReq)
        {
            return Transfer(oReq.Profile, oReq.oReq);
        }
        #endregion

        #region ADM_USER_BNK
        public List<PG_MRCT_CONFIG> GET_USER_BNK_ADM(CMT_MERCHANT_INFO_REQ oReq)
        {
            List<PG_MRCT_CONFIG> oRet = new List<PG_MRCT_CONFIG>();
            try
            {
                ReadRows("Select [PgID], [Gateway], [MerchantID], [MerchantKey], [Currency], [Status] from tbl_PG_Merchant with (nolock) where (@Gateway = '' or [Gateway] = @Gateway) and (@Currency = '' or [Currency] = @Currency) order by [PgID]", oReader =>
                {
                    PG_MRCT_CONFIG oBank = new PG_MRCT_CONFIG();
                    oBank.PgID = Convert.ToInt32(oReader.GetValue(0));
                    oBank.Gateway = Convert.ToString(oReader.GetValue(1));
                    oBank.MerchantID = Convert.ToString(oReader.GetValue(2));
                    oBank.MerchantKey = Convert.ToString(oReader.GetValue(3));
                    oBank.Currency = Convert.ToString(oReader.GetValue(4));
                    oBank.Status = (ENABLE_DISABLE)Convert.ToInt32(oReader.GetValue(5));
                    oRet.Add(oBank);
                }, "@Gateway", oReq.Gateway ?? "", "@Currency", oReq.Currency ?? "");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_USER_BNK_ADM " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region WALLET HELPERS
        // ToType 1: to the wallet account ToAccount (W2W), 2: to the trading account ToAccount; as the CRM settings allow, with their commission (percent)
        private CMT_TRANS_RESP Transfer(long Profile, CMT_TRANS_REQ oReq)
        {
            CMT_TRANS_RESP oRet = new CMT_TRANS_RESP();
            oRet.lstLedgerID = new List<long>();
            try
            {
                TRX_MST_SETTINGS oSetting = GET_CRM_SETTINGS(null);
                bool bW2W = oReq.ToType == 1;
                CMT_USER_ACCOUNT_INFO oFrom = ReadWallets(" where a.[AccountID] = @AccountID and a.[Profile] = @Profile", "@AccountID", oReq.AccountID, "@Profile", Profile).FirstOrDefault();
                CMT_USER_ACCOUNT_INFO oTo = ReadWallets(" where a.[AccountID] = @AccountID", "@AccountID", bW2W ? oReq.ToAccount : 0).FirstOrDefault();
                double Comm = Math.Round(oReq.Amount * (bW2W ? oSetting.W2W_Comm : oSetting.A2A_Comm) / 100, 2);
                CMT_STATUS Status = (bW2W ? oSetting.oW2W_ExecType : oSetting.oA2A_ExecType) == AUTO_MANUAL.MANUAL ? CMT_STATUS.PENDING : CMT_STATUS.SUCCESS;
                if ((bW2W ? oSetting.FT_W2W : oSetting.FT_A2A) != ENABLE_DISABLE.ENABLE || (!bW2W && oReq.ToType != 2))
                    oRet.MSG_USER = "This Transfer Is Not Enabled ";
                else if (oFrom == null || (bW2W && (oTo == null || oTo.AccountID == oFrom.AccountID)) || oReq.Amount <= 0)
                    oRet.MSG_USER = "Account Or Amount Not Valid ";
                else if (oReq.Amount + Comm > Available(oFrom))
                    oRet.MSG_USER = "Insufficient Balance ";
                else if (!bW2W && Status == CMT_STATUS.SUCCESS && PostBalance(oReq.ToAccount, oReq.Amount, "Wallet Transfer " + oFrom.AccountID, 0).Ticket <= 0)
                    oRet.MSG_USER = "Trading Account Not Credited ";
                else
                {
                    long RefID = AddLedger(oFrom, DEBIT, oReq.Amount, oReq.Remark, Status, 0, bW2W || Status == CMT_STATUS.SUCCESS ? 0 : oReq.ToAccount);
                    oRet.lstLedgerID.Add(RefID);
                    if (Comm > 0)
                        oRet.lstLedgerID.Add(AddLedger(oFrom, DEBIT, Comm, "Transfer Commission", Status, RefID, 0));
                    if (bW2W)
                        oRet.lstLedgerID.Add(AddLedger(oTo, CREDIT, oReq.Amount, oReq.Remark, Status, RefID, 0));
                    oRet.Status = Status;
                    oRet.MSG_USER = Status == CMT_STATUS.SUCCESS ? "Transfer Done Successfully " : "Transfer Pending Approval ";
                }
                oRet.Balance = oFrom == null ? 0 : ReadWallets(" where a.[AccountID] = @AccountID", "@AccountID", oFrom.AccountID)[0].Balance;
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("Transfer " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // RefID: the entry this one was made with; MTAccount: the trading account a pending transfer goes to once settled
        private long AddLedger(CMT_USER_ACCOUNT_INFO oWallet, int CrDr, double Amount, String Remark, CMT_STATUS Status, long RefID, long MTAccount)
        {
            String sSQL = "Insert into tbl_Wallet_Ledger ([AccountID], [Profile], [CrDr], [Amount], [Remark], [Status], [RefID], [MTAccount], [CreatedOn], [UpdatedOn])";
            sSQL += " values (@AccountID, @Profile, @CrDr, @Amount, @Remark, @Status, @RefID, @MTAccount, @dtTime, @dtTime); SELECT @@IDENTITY as LedgerID";
            return Convert.ToInt64(ExecScalar(sSQL, "@AccountID", oWallet.AccountID, "@Profile", oWallet.Profile, "@CrDr", CrDr, "@Amount", Amount, "@Remark", Remark,
                "@Status", (int)Status, "@RefID", RefID, "@MTAccount", MTAccount, "@dtTime", DateTime.Now.ToUniversalTime()));
        }

        // What a debit may take: the balance less the pending debits held on it
        private double Available(CMT_USER_ACCOUNT_INFO oWallet)
        {
            return oWallet.Balance - Convert.ToDouble(ExecScalar("Select coalesce(sum([Amount]), 0) from tbl_Wallet_Ledger with (nolock) where [AccountID] = @AccountID and [CrDr] = @Debit and [Status] = @Pending",
                "@AccountID", oWallet.AccountID, "@Debit", DEBIT, "@Pending", (int)CMT_STATUS.PENDING));
        }

        private List<CMT_USER_ACCOUNT_INFO> ReadWallets(String sWhere, params object[] oParams)
        {
            List<CMT_USER_ACCOUNT_INFO> lstWallet = new List<CMT_USER_ACCOUNT_INFO>();
            ReadRows(WALLET_COLS + sWhere + " order by a.[AccountID]", oReader =>
            {
                CMT_USER_ACCOUNT_INFO oWallet = new CMT_USER_ACCOUNT_INFO();
                oWallet.AccountID = Convert.ToInt64(oReader.GetValue(0));
                oWallet.Profile = Convert.ToInt64(oReader.GetValue(1));
                oWallet.TypeID = Convert.ToInt32(oReader.GetValue(2));
                oWallet.Name = Convert.ToString(oReader.GetValue(3));
                oWallet.Tag = Convert.ToString(oReader.GetValue(4));
                oWallet.Currency = Convert.ToString(oReader.GetValue(5));
                oWallet.Timestamp = Convert.ToDateTime(oReader.GetValue(6)).ToString("yyyy-MM-dd HH:mm:ss");
                oWallet.Balance = Math.Round(Convert.ToDouble(oReader.GetValue(7)), 2);
                oWallet.Pending = Math.Round(Convert.ToDouble(oReader.GetValue(8)), 2);
                lstWallet.Add(oWallet);
            }, oParams);
            return lstWallet;
        }

        // Entries by profile, tag, status and time, newest first
        private List<CMT_USER_TRANS> ReadLedger(WLT_FILTER_INFO oFilter)
        {
            List<CMT_USER_TRANS> lstLedger = new List<CMT_USER_TRANS>();
            String sSQL = LEDGER_COLS + " where (@Profile = 0 or l.[Profile] = @Profile) and (@Tag = '' or t.[Tag] = @Tag) and (@Status = 0 or l.[Status] = @Status)";
            sSQL += " and l.[CreatedOn] >= @dtFrom and l.[CreatedOn] <= @dtTo order by l.[LedgerID] desc";
            ReadRows(sSQL, oReader =>
            {
                CMT_USER_TRANS oEntry = new CMT_USER_TRANS();
                oEntry.LedgerID = Convert.ToInt64(oReader.GetValue(0));
                oEntry.AccountID = Convert.ToInt64(oReader.GetValue(1));
                oEntry.Profile = Convert.ToInt64(oReader.GetValue(2));
                oEntry.Tag = Convert.ToString(oReader.GetValue(3));
                oEntry.CrDr = Convert.ToInt32(oReader.GetValue(4));
                oEntry.Amount = Convert.ToDouble(oReader.GetValue(5));
                oEntry.Remark = Convert.ToString(oReader.GetValue(6));
                oEntry.Status = (CMT_STATUS)Convert.ToInt32(oReader.GetValue(7));
                oEntry.Timestamp = Convert.ToDateTime(oReader.GetValue(8)).ToString("yyyy-MM-dd HH:mm:ss");
                lstLedger.Add(oEntry);
            }, "@Profile", oFilter.Profile, "@Tag", oFilter.Tag ?? "", "@Status", (int)oFilter.Status, "@dtFrom", TimeOf(oFilter.dtFrom, DateTime.MinValue), "@dtTo", TimeOf(oFilter.dtTo, DateTime.MaxValue));
            return lstLedger;
        }

        private static List<CMT_USER_TRANS> Page(List<CMT_USER_TRANS> lstLedger, WLT_FILTER_INFO oFilter)
        {
            return lstLedger.Skip(Math.Max(oFilter.Initial, 0)).Take(oFilter.MaxCount > 0 ? oFilter.MaxCount : int.MaxValue).ToList();
        }
        #endregion
    }
}
