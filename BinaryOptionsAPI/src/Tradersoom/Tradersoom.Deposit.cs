using System;
using System.Collections.Generic;
using System.Linq;
using StructNxLib;
using StructCRMLib;

namespace Tradersoom
{
    public partial class Tradersoom
    {
        private const String SOURCE_COLS = "Select s.[BankID], s.[Source], s.[DeptName], s.[Fee], s.[BaseCurr], s.[ExchRate], s.[Processing], s.[Currency], s.[Reserve1], s.[Reserve2], s.[Reserve3], s.[Reserve4], "
            + "s.[Reserve5], s.[Reserve6], s.[Reserve7], s.[CreatedBy], s.[CreatedOn], e.[Name] from tbl_Dept_Source s with (nolock) left join tbl_Executive e with (nolock) on e.[ExecID] = s.[CreatedBy]";
        private const String RECEIPT_COLS = "Select r.[PayID], r.[UserID], r.[DeptSourceID], r.[Amount], r.[AmountUSD], r.[ExchRate], r.[Curr], r.[Refer], r.[UTR], r.[Receipt], r.[Status], r.[LedgerID], r.[CreatedOn], "
            + "s.[DeptName], s.[Source], p.[First], p.[Last], p.[Email] from tbl_Dept_Receipt r with (nolock) left join tbl_Dept_Source s with (nolock) on s.[BankID] = r.[DeptSourceID] "
            + "left join tbl_User_Profile p with (nolock) on p.[Profile] = r.[UserID]";
        private const String WDRAW_COLS = "Select w.[ReqID], w.[UserID], w.[WLT_ACC], w.[Account], w.[Amount], w.[Source], w.[Reserve1], w.[Reserve2], w.[Reserve3], w.[Reserve4], w.[Reserve5], w.[Reserve6], "
            + "w.[Reserve7], w.[Reserve8], w.[Status], w.[Reference], w.[CreatedOn], p.[First], p.[Last], p.[Email] from tbl_Wdraw_Req w with (nolock) left join tbl_User_Profile p with (nolock) on p.[Profile] = w.[UserID]";

        #region RECEIPT_BANK_SOURCE
        public Ret_BOOL ADD_ADM_DEPT_SOURCE(StructCRMLib.TRX_DEPT_SOURCE_ADD oSource)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                TRX_DEPT_SOURCE oAdd = oSource.oSource;
                String sSQL = "Insert into tbl_Dept_Source ([Source], [DeptName], [Fee], [BaseCurr], [ExchRate], [Processing], [Currency], [Reserve1], [Reserve2], [Reserve3], [Reserve4], [Reserve5], [Reserve6], [Reserve7], [CreatedBy], [CreatedOn])";
                sSQL += " values (@Source, @DeptName, @Fee, @BaseCurr, @ExchRate, @Processing, @Currency, @Reserve1, @Reserve2, @Reserve3, @Reserve4, @Reserve5, @Reserve6, @Reserve7, @CreatedBy, @dtTime)";
                ExecSQL(sSQL, "@Source", (int)oAdd.Source, "@DeptName", oAdd.DeptName, "@Fee", oAdd.Fee, "@BaseCurr", oAdd.BaseCurr, "@ExchRate", oAdd.ExchRate, "@Processing", oAdd.Processing,
                    "@Currency", oAdd.Currency, "@Reserve1", oAdd.Reserve1, "@Reserve2", oAdd.Reserve2, "@Reserve3", oAdd.Reserve3, "@Reserve4", oAdd.Reserve4, "@Reserve5", oAdd.Reserve5,
                    "@Reserve6", oAdd.Reserve6, "@Reserve7", oAdd.Reserve7, "@CreatedBy", oSource.CreatedBy > 0 ? oSource.CreatedBy : oAdd.CreatedBy, "@dtTime", DateTime.Now.ToUniversalTime());
                oRet = Answer(true, "Deposit Source Added Successfully ", null);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_ADM_DEPT_SOURCE " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public StructCRMLib.TRX_DEPT_SOURCE_GET_ALL GET_DEPT_SOURCE(StructCRMLib.TRX_IN_PARAM oParam)
        {
            TRX_DEPT_SOURCE_GET_ALL oRet = new TRX_DEPT_SOURCE_GET_ALL();
            TRX_DEPT_ADM_SOURCE_GET_ALL oAll = GET_ADM_DEPT_SOURCE_v2(oParam);
            oRet.lstGet = oAll.lstGet.Select(oGet => new TRX_DEPT_SOURCE_GET { BankID = oGet.BankID, oSource = oGet.oSource, Tm = oGet.Tm }).ToList();
            oRet.Count = oAll.Count;
            return oRet;
        }

        public Ret_BOOL DEL_ADM_DEPT_SOURCE(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return DeleteByID("tbl_Dept_Source", "BankID", Convert.ToInt32(oParam.Reserve1), "Deposit Source");
        }
        #endregion

        #region RECEIPT_CLIENT
        public Ret_BOOL ADD_CLNT_RECEIPT(DEPT_TRANS_RECEIPT_ADD oReceiptObj)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                oRet = Answer(AddReceipt(oReceiptObj.oReceipt) > 0, "Receipt Added Successfully ", "Profile, Source Or Amount Not Valid ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_CLNT_RECEIPT " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<StructCRMLib.TRX_TRANS_RECEIPT_GET> GET_CLNT_RECEIPT(StructCRMLib.TRX_IN_PARAM oParam)
        {
            List<TRX_TRANS_RECEIPT_GET> oRet = new List<TRX_TRANS_RECEIPT_GET>();
            try
            {
                oRet = ReadReceipts(" where r.[UserID] = @UserID", "@UserID", Convert.ToInt32(oParam.Reserve1))
                    .Select(oGet => new TRX_TRANS_RECEIPT_GET { PayID = oGet.PayID, oReceipt = oGet.oReceipt, Tm = oGet.Tm, oSource = oGet.oSource }).ToList();
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_CLNT_RECEIPT " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region RECEIPT_ADMIN
        public StructCRMLib.TRX_TRANS_RECEIPT_GET_ALL GET_ADM_RECEIPT(StructNxLib.FILTER_INFO oFilter)
        {
            TRX_TRANS_RECEIPT_GET_ALL oRet = new TRX_TRANS_RECEIPT_GET_ALL();
            oRet.lstTrans = new List<TRX_TRANS_RECEIPT_ADM_GET>();
            try
            {
                List<TRX_TRANS_RECEIPT_ADM_GET> lstReceipt = ReadReceipts(" where (@Status = 0 or r.[Status] = @Status) and r.[CreatedOn] >= @dtFrom and r.[CreatedOn] <= @dtTo", "@Status", (int)oFilter.Status,
                    "@dtFrom", TimeOf(oFilter.dtFrom, DateTime.MinValue), "@dtTo", TimeOf(oFilter.dtTo, DateTime.MaxValue));
                oRet.Count = lstReceipt.Count;
                oRet.lstTrans = lstReceipt.Skip(Math.Max(oFilter.Initial, 0)).Take(oFilter.MaxCount > 0 ? oFilter.MaxCount : int.MaxValue).ToList();
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_RECEIPT " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL UPDATE_DEPT_RECEIPT(StructCRMLib.TRX_TRANS_RECEIPT_STATUS oStatus)
        {
            return SetReceiptStatus(oStatus.PayID, oStatus.Status, oStatus.Amount, oStatus.Remarks, 0, 0);
        }

        public Ret_BOOL UPDATE_DEPT_RECEIPT_STATUS(StructCRMLib.TRX_TRANS_RECEIPT_STATUS_v2 oStatus)
        {
            return SetReceiptStatus(oStatus.PayID, oStatus.Status, oStatus.Amount, oStatus.Remarks, oStatus.Wallet_Account, oStatus.Account);
        }
        #endregion

        #region TRN_WDRAW
        // The pin GENERATE_OTP sent must match; the amount is held by a pending debit of the wallet account until the request is approved or rejected
        public Ret_BOOL MAKE_WITHDRAW_REQ(StructCRMLib.WDRAW_REQ_ADD oWithdraw)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                WDRAW_REQ_INFO oReq = oWithdraw.oReq;
                CMT_USER_ACCOUNT_INFO oWallet = GET_USER_ACCOUNT_BY_ID(oReq.UserID).FirstOrDefault(oGet => oGet.AccountID == oReq.WLT_ACC);
                if (oWallet == null || oReq.Amount <= 0)
                    oRet.MSG_USER = "Wallet Account Or Amount Not Valid ";
                else if (oReq.Amount > Available(oWallet))
                    oRet.MSG_USER = "Insufficient Balance ";
                else if (!VALIDATE_OTP(new TDK_VALIDATE_OTP { UserID = oReq.UserID, OTP = oWithdraw.OTP }).Result)
                    oRet.MSG_USER = "OTP Not Valid ";
                else
                {
                    long LedgerID = AddLedger(oWallet, DEBIT, oReq.Amount, "Withdrawal Request", CMT_STATUS.PENDING, 0, 0);
                    String sSQL = "Insert into tbl_Wdraw_Req ([UserID], [WLT_ACC], [Account], [Amount], [Source], [Reserve1], [Reserve2], [Reserve3], [Reserve4], [Reserve5], [Reserve6], [Reserve7], [Reserve8], [Status], [LedgerID], [CreatedOn])";
                    sSQL += " values (@UserID, @WLT_ACC, @Account, @Amount, @Source, @Reserve1, @Reserve2, @Reserve3, @Reserve4, @Reserve5, @Reserve6, @Reserve7, @Reserve8, @Status, @LedgerID, @dtTime)";
                    ExecSQL(sSQL, "@UserID", oReq.UserID, "@WLT_ACC", oReq.WLT_ACC, "@Account", oReq.Account, "@Amount", oReq.Amount, "@Source", (int)oReq.Source, "@Reserve1", oReq.Reserve1,
                        "@Reserve2", oReq.Reserve2, "@Reserve3", oReq.Reserve3, "@Reserve4", oReq.Reserve4, "@Reserve5", oReq.Reserve5, "@Reserve6", oReq.Reserve6, "@Reserve7", oReq.Reserve7,
                        "@Reserve8", oReq.Reserve8, "@Status", (int)STATUS.PENDING, "@LedgerID", LedgerID, "@dtTime", DateTime.Now.ToUniversalTime());
                    oRet = Answer(true, "Withdrawal Requested Successfully ", null);
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("MAKE_WITHDRAW_REQ " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public StructCRMLib.WDRAW_REQ_ADM_GET_ALL GET_ADM_WDRAW_REQ(StructCRMLib.ADM_USERID_FILTER oFilter)
        {
            WDRAW_REQ_ADM_GET_ALL oRet = new WDRAW_REQ_ADM_GET_ALL();
            oRet.lst_Wdraw = new List<WDRAW_REQ_ADM_GET>();
            try
            {
                List<WDRAW_REQ_ADM_GET> lstWdraw = ReadWithdrawals(" where (@Status = 0 or w.[Status] = @Status) and w.[CreatedOn] >= @dtFrom and w.[CreatedOn] <= @dtTo", "@Status", oFilter.Status,
                    "@dtFrom", TimeOf(oFilter.dtFrom, DateTime.MinValue), "@dtTo", TimeOf(oFilter.dtTo, DateTime.MaxValue));
                lstWdraw = lstWdraw.Where(oGet => oFilter.lstProfile == null || oFilter.lstProfile.Count == 0 || oFilter.lstProfile.Contains(oGet.oGet.oReq.UserID)).ToList();
                oRet.Count = lstWdraw.Count;
                oRet.lst_Wdraw = lstWdraw.Skip(Math.Max(oFilter.Initial, 0)).Take(oFilter.Maxcount > 0 ? oFilter.Maxcount : int.MaxValue).ToList();
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_WDRAW_REQ " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<StructCRMLib.WDRAW_REQ_GET> GET_CLNT_WITHDRAW_REQ(int UserID)
        {
            List<WDRAW_REQ_GET> oRet = new List<WDRAW_REQ_GET>();
            try
            {
                oRet = ReadWithdrawals(" where w.[UserID] = @UserID", "@UserID", UserID).Select(oGet => oGet.oGet).ToList();
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_CLNT_WITHDRAW_REQ " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // Approval (ACTIVE) settles the held entry and records the transaction; rejection releases the held amount
        public Ret_BOOL UPDATE_WDRAW_REQ_STATUS(StructCRMLib.WDRAW_TRANS_STATUS Status)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                WDRAW_REQ_GET oReq = ReadWithdrawals(" where w.[ReqID] = @ReqID", "@ReqID", Status.ReqID).Select(oGet => oGet.oGet).FirstOrDefault();
                int LedgerID = Convert.ToInt32(ExecScalar("Select [LedgerID] from tbl_Wdraw_Req with (nolock) where [ReqID] = @ReqID", "@ReqID", Status.ReqID));
                if (oReq == null || oReq.Status != STATUS.PENDING)
                    oRet.MSG_USER = "Pending Withdrawal Request Not Found ";
                else if (Status.Status != STATUS.ACTIVE && Status.Status != STATUS.REJECTED)
                    oRet.MSG_USER = "Status Not Valid ";
                else
                {
                    UPDATE_LEDGER_ENTRY_STATUS(null, LedgerID, Status.Status == STATUS.ACTIVE ? CMT_STATUS.SUCCESS : CMT_STATUS.REJECTED);
                    ExecSQL("Update tbl_Wdraw_Req set [Status] = @Status, [Reference] = @Reference where [ReqID] = @ReqID", "@Status", (int)Status.Status, "@Reference", Status.Trans_Ref, "@ReqID", Status.ReqID);
                    if (Status.Status == STATUS.ACTIVE)
                        ExecSQL("Insert into tbl_Wdraw_Trans ([ReqID], [LedgerID], [Amount], [Remarks], [Trans_Ref], [CreatedOn]) values (@ReqID, @LedgerID, @Amount, @Remarks, @Trans_Ref, @dtTime)",
                            "@ReqID", Status.ReqID, "@LedgerID", LedgerID, "@Amount", oReq.oReq.Amount, "@Remarks", Status.Remarks, "@Trans_Ref", Status.Trans_Ref, "@dtTime", DateTime.Now.ToUniversalTime());
                    oRet = Answer(true, Status.Status == STATUS.ACTIVE ? "Withdrawal Approved Successfully " : "Withdrawal Rejected Successfully ", null);
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("UPDATE_WDRAW_REQ_STATUS " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<StructCRMLib.WDRAW_REQ_TRANS> GET_WDRAW_REQ_TRANS(StructCRMLib.WDRAW_TRANS_REQ_PARAM oReqParam)
        {
            List<WDRAW_REQ_TRANS> oRet = new List<WDRAW_REQ_TRANS>();
            try
            {
                ReadRows("Select [ReqID], [LedgerID], [Amount], [Remarks], [Trans_Ref], [CreatedOn] from tbl_Wdraw_Trans with (nolock) where [ReqID] = @ReqID", oReader =>
                {
                    WDRAW_REQ_TRANS oTrans = new WDRAW_REQ_TRANS();
                    oTrans.ReqID = Convert.ToInt32(oReader.GetValue(0));
                    oTrans.LedgerID = Convert.ToInt32(oReader.GetValue(1));
                    oTrans.Amount = Convert.ToDouble(oReader.GetValue(2));
                    oTrans.Remarks = Convert.ToString(oReader.GetValue(3));
                    oTrans.Trans_Ref = Convert.ToString(oReader.GetValue(4));
                    oTrans.CreatedOn = Convert.ToDateTime(oReader.GetValue(5)).ToString("yyyy-MM-dd HH:mm:ss");
                    oRet.Add(oTrans);
                }, "@ReqID", oReqParam.ID);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_WDRAW_REQ_TRANS " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region WDRAW_REQUEST
        public Ret_BOOL MAKE_WITHDRAW_REQ_v2(StructCRMLib.WDRAW_REQ_ADD oWithdraw)
        {
            return MAKE_WITHDRAW_REQ(oWithdraw);
        }

        public List<StructCRMLib.WDRAW_REQ_GET> GET_CLNT_WITHDRAW_REQ_v2(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return GET_CLNT_WITHDRAW_REQ(Convert.ToInt32(oParam.Reserve1));
        }

        public StructCRMLib.WDRAW_REQ_ADM_GET_ALL GET_ADM_WDRAW_REQ_v2(StructCRMLib.ADM_USERID_FILTER oFilter)
        {
            return GET_ADM_WDRAW_REQ(oFilter);
        }

        public Ret_BOOL UPDATE_WDRAW_REQ_STATUS_v2(StructCRMLib.WDRAW_TRANS_STATUS Status)
        {
            return UPDATE_WDRAW_REQ_STATUS(Status);
        }
        #endregion

        #region RECEIPT_BANK_SOURCE
        public Ret_BOOL ADD_ADM_DEPT_SOURCE_v2(StructCRMLib.TRX_DEPT_SOURCE_ADD oSource)
        {
            return ADD_ADM_DEPT_SOURCE(oSource);
        }

        public StructCRMLib.TRX_DEPT_SOURCE_GET_ALL GET_DEPT_SOURCE_v2(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return GET_DEPT_SOURCE(oParam);
        }

        public Ret_BOOL DEL_ADM_DEPT_SOURCE_v2(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return DEL_ADM_DEPT_SOURCE(oParam);
        }

        // Reserve1: the source, Reserve2: its new exchange rate
        public Ret_BOOL UPDATE_ADM_DEPT_EXCH_RATE(StructCRMLib.TRX_IN_PARAM oParam)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                oRet = Answer(ExecSQL("Update tbl_Dept_Source set [ExchRate] = @ExchRate where [BankID] = @BankID", "@ExchRate", Convert.ToDouble(oParam.Reserve2), "@BankID", Convert.ToInt32(oParam.Reserve1)) > 0,
                    "Exchange Rate Updated Successfully ", "Deposit Source Id Not Valid ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("UPDATE_ADM_DEPT_EXCH_RATE " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL ADD_DEPT_MANUAL_RECEIPT(StructCRMLib.TRX_TRANS_RECEIPT_ADD oDeptReq)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                int PayID = AddReceipt(oDeptReq.oReceipt);
                oRet = PayID > 0 ? SetReceiptStatus(PayID, STATUS.ACTIVE, 0, "Manual Receipt", 0, 0) : Answer(false, null, "Profile, Source Or Amount Not Valid ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_DEPT_MANUAL_RECEIPT " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region SERVICE -V4
        public TRX_DEPT_ADM_SOURCE_GET_ALL GET_ADM_DEPT_SOURCE_v2(TRX_IN_PARAM oParam)
        {
            TRX_DEPT_ADM_SOURCE_GET_ALL oRet = new TRX_DEPT_ADM_SOURCE_GET_ALL();
            oRet.lstGet = new List<TRX_DEPT_ADM_SOURCE_GET>();
            try
            {
                ReadRows(SOURCE_COLS + " order by s.[BankID]", oReader =>
                {
                    TRX_DEPT_ADM_SOURCE_GET oGet = new TRX_DEPT_ADM_SOURCE_GET();
                    TRX_DEPT_SOURCE oSource = oGet.oSource = new TRX_DEPT_SOURCE();
                    oGet.BankID = Convert.ToInt32(oReader.GetValue(0));
                    oSource.Source = (CMT_DEPT_SOURCE)Convert.ToInt32(oReader.GetValue(1));
                    oSource.DeptName = Convert.ToString(oReader.GetValue(2));
                    oSource.Fee = Convert.ToDouble(oReader.GetValue(3));
                    oSource.BaseCurr = Convert.ToString(oReader.GetValue(4));
                    oSource.ExchRate = Convert.ToDouble(oReader.GetValue(5));
                    oSource.Processing = Convert.ToString(oReader.GetValue(6));
                    oSource.Currency = Convert.ToString(oReader.GetValue(7));
                    oSource.Reserve1 = Convert.ToString(oReader.GetValue(8));
                    oSource.Reserve2 = Convert.ToString(oReader.GetValue(9));
                    oSource.Reserve3 = Convert.ToString(oReader.GetValue(10));
                    oSource.Reserve4 = Convert.ToString(oReader.GetValue(11));
                    oSource.Reserve5 = Convert.ToString(oReader.GetValue(12));
                    oSource.Reserve6 = Convert.ToString(oReader.GetValue(13));
                    oSource.Reserve7 = Convert.ToString(oReader.GetValue(14));
                    oSource.CreatedBy = oGet.ExexID = Convert.ToInt32(oReader.GetValue(15));
                    oGet.Tm = StampOf(oReader.GetValue(16));
                    oGet.Name = Convert.ToString(oReader.GetValue(17));
                    oRet.lstGet.Add(oGet);
                });
                oRet.Count = oRet.lstGet.Count;
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_DEPT_SOURCE_v2 " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region RISK MANAGEMENT
        // Reserve1: the source
        public TRX_STAT_DEPT_SRC_GET GET_ADM_CLNT_RECEIPT_BY_SRC(TRX_IN_PARAM oParam)
        {
            TRX_STAT_DEPT_SRC_GET oRet = new TRX_STAT_DEPT_SRC_GET();
            oRet.lstReceipt = new List<TRX_TRANS_RECEIPT_GET>();
            try
            {
                oRet.lstReceipt = ReadReceipts(" where r.[DeptSourceID] = @BankID", "@BankID", Convert.ToInt32(oParam.Reserve1))
                    .Select(oGet => new TRX_TRANS_RECEIPT_GET { PayID = oGet.PayID, oReceipt = oGet.oReceipt, Tm = oGet.Tm, oSource = oGet.oSource }).ToList();
                oRet.Count = oRet.lstReceipt.Count;
                Func<STATUS, IEnumerable<TRX_TRANS_RECEIPT>> Of = Status => oRet.lstReceipt.Select(oGet => oGet.oReceipt).Where(oReceipt => oReceipt.Status == Status);
                oRet.SuccessCnt = Of(STATUS.ACTIVE).Count();
                oRet.SuccessAmt = Of(STATUS.ACTIVE).Sum(oReceipt => oReceipt.AmountUSD);
                oRet.PendingCnt = Of(STATUS.PENDING).Count();
                oRet.PendingAmt = Of(STATUS.PENDING).Sum(oReceipt => oReceipt.AmountUSD);
                oRet.RejectCnt = Of(STATUS.REJECTED).Count();
                oRet.RejectAmt = Of(STATUS.REJECTED).Sum(oReceipt => oReceipt.AmountUSD);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_CLNT_RECEIPT_BY_SRC " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region DEPOSIT HELPERS
        // A pending receipt; its USD amount is Amount divided by the source's exchange rate (the source currency's price of one USD). Answers its PayID, 0 when refused
        private int AddReceipt(TRX_TRANS_RECEIPT oReceipt)
        {
            TRX_DEPT_SOURCE oSource = GET_ADM_DEPT_SOURCE_v2(null).lstGet.Where(oGet => oGet.BankID == oReceipt.DeptSourceID).Select(oGet => oGet.oSource).FirstOrDefault();
            if (oSource == null || oReceipt.Amount <= 0 || ProfileValue("[Profile]", oReceipt.UserID) == null)
                return 0;
            double ExchRate = oSource.ExchRate > 0 ? oSource.ExchRate : 1;
            String sSQL = "Insert into tbl_Dept_Receipt ([UserID], [DeptSourceID], [Amount], [AmountUSD], [ExchRate], [Curr], [Refer], [UTR], [Receipt], [Status], [LedgerID], [Account], [CreatedOn], [UpdatedOn])";
            sSQL += " values (@UserID, @DeptSourceID, @Amount, @AmountUSD, @ExchRate, @Curr, @Refer, @UTR, @Receipt, @Status, 0, 0, @dtTime, @dtTime); SELECT @@IDENTITY as PayID";
            return Convert.ToInt32(ExecScalar(sSQL, "@UserID", oReceipt.UserID, "@DeptSourceID", oReceipt.DeptSourceID, "@Amount", oReceipt.Amount, "@AmountUSD", Math.Round(oReceipt.Amount / ExchRate, 2),
                "@ExchRate", ExchRate, "@Curr", oReceipt.Curr ?? oSource.Currency, "@Refer", oReceipt.Refer, "@UTR", oReceipt.UTR, "@Receipt", oReceipt.Receipt, "@Status", (int)STATUS.PENDING, "@dtTime", DateTime.Now.ToUniversalTime()));
        }

        // Approves (ACTIVE) or rejects a pending receipt; approval credits the trading Account when given, else the wallet account WalletAccount, else the client's USD wallet
        private Ret_BOOL SetReceiptStatus(int PayID, STATUS Status, double Amount, String Remarks, int WalletAccount, long Account)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                TRX_TRANS_RECEIPT oReceipt = ReadReceipts(" where r.[PayID] = @PayID", "@PayID", PayID).Select(oGet => oGet.oReceipt).FirstOrDefault();
                CMT_USER_ACCOUNT_INFO oWallet = oReceipt == null ? null : GET_USER_ACCOUNT_BY_ID(oReceipt.UserID).FirstOrDefault(oGet => WalletAccount > 0 ? oGet.AccountID == WalletAccount : oGet.Currency == "USD");
                Amount = Amount > 0 ? Amount : oReceipt == null ? 0 : oReceipt.AmountUSD;
                long LedgerID = 0;
                if (oReceipt == null || oReceipt.Status != STATUS.PENDING)
                    oRet.MSG_USER = "Pending Receipt Not Found ";
                else if (Status != STATUS.ACTIVE && Status != STATUS.REJECTED)
                    oRet.MSG_USER = "Status Not Valid ";
                else if (Status == STATUS.ACTIVE && Account > 0 && PostBalance(Account, Amount, "Deposit Receipt " + PayID, 0).Ticket <= 0)
                    oRet.MSG_USER = "Trading Account Not Credited ";
                else if (Status == STATUS.ACTIVE && Account <= 0 && oWallet == null)
                    oRet.MSG_USER = "Wallet Account Not Found ";
                else
                {
                    if (Status == STATUS.ACTIVE && Account <= 0)
                        LedgerID = AddLedger(oWallet, CREDIT, Amount, "Deposit Receipt " + PayID, CMT_STATUS.SUCCESS, 0, 0);
                    ExecSQL("Update tbl_Dept_Receipt set [Status] = @Status, [AmountUSD] = @AmountUSD, [LedgerID] = @LedgerID, [Account] = @Account, [Remarks] = @Remarks, [UpdatedOn] = @dtTime where [PayID] = @PayID",
                        "@Status", (int)Status, "@AmountUSD", Status == STATUS.ACTIVE ? Amount : oReceipt.AmountUSD, "@LedgerID", LedgerID, "@Account", Account, "@Remarks", Remarks, "@dtTime", DateTime.Now.ToUniversalTime(), "@PayID", PayID);
                    oRet = Answer(true, Status == STATUS.ACTIVE ? "Receipt Approved Successfully " : "Receipt Rejected Successfully ", null);
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("SetReceiptStatus " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        private List<TRX_TRANS_RECEIPT_ADM_GET> ReadReceipts(String sWhere, params object[] oParams)
        {
            List<TRX_TRANS_RECEIPT_ADM_GET> lstReceipt = new List<TRX_TRANS_RECEIPT_ADM_GET>();
            ReadRows(RECEIPT_COLS + sWhere + " order by r.[PayID] desc", oReader =>
            {
                TRX_TRANS_RECEIPT_ADM_GET oGet = new TRX_TRANS_RECEIPT_ADM_GET();
                TRX_TRANS_RECEIPT oReceipt = oGet.oReceipt = new TRX_TRANS_RECEIPT();
                oGet.PayID = Convert.ToInt32(oReader.GetValue(0));
                oReceipt.UserID = Convert.ToInt32(oReader.GetValue(1));
                oReceipt.DeptSourceID = Convert.ToInt32(oReader.GetValue(2));
                oReceipt.Amount = Convert.ToDouble(oReader.GetValue(3));
                oReceipt.AmountUSD = Convert.ToDouble(oReader.GetValue(4));
                oReceipt.ExchRate = Convert.ToDouble(oReader.GetValue(5));
                oReceipt.Curr = Convert.ToString(oReader.GetValue(6));
                oReceipt.Refer = Convert.ToString(oReader.GetValue(7));
                oReceipt.UTR = Convert.ToString(oReader.GetValue(8));
                oReceipt.Receipt = Convert.ToString(oReader.GetValue(9));
                oReceipt.Status = (STATUS)Convert.ToInt32(oReader.GetValue(10));
                oReceipt.LedgerID = Convert.ToInt32(oReader.GetValue(11));
                oGet.Tm = StampOf(oReader.GetValue(12));
                oGet.DeptName = Convert.ToString(oReader.GetValue(13));
                oGet.oSource = oReader.IsDBNull(14) ? CMT_DEPT_SOURCE.BANK : (CMT_DEPT_SOURCE)Convert.ToInt32(oReader.GetValue(14));
                oGet.oUser = new TRX_USER_SNAP { UserID = oReceipt.UserID, Name = (Convert.ToString(oReader.GetValue(15)) + " " + Convert.ToString(oReader.GetValue(16))).Trim(), Email = Convert.ToString(oReader.GetValue(17)) };
                lstReceipt.Add(oGet);
            }, oParams);
            return lstReceipt;
        }

        private List<WDRAW_REQ_ADM_GET> ReadWithdrawals(String sWhere, params object[] oParams)
        {
            List<WDRAW_REQ_ADM_GET> lstWdraw = new List<WDRAW_REQ_ADM_GET>();
            ReadRows(WDRAW_COLS + sWhere + " order by w.[ReqID] desc", oReader =>
            {
                WDRAW_REQ_ADM_GET oGet = new WDRAW_REQ_ADM_GET();
                oGet.oGet = new WDRAW_REQ_GET();
                WDRAW_REQ_INFO oReq = oGet.oGet.oReq = new WDRAW_REQ_INFO();
                oGet.oGet.ReqID = Convert.ToInt32(oReader.GetValue(0));
                oReq.UserID = Convert.ToInt32(oReader.GetValue(1));
                oReq.WLT_ACC = Convert.ToInt32(oReader.GetValue(2));
                oReq.Account = Convert.ToInt64(oReader.GetValue(3));
                oReq.Amount = Convert.ToDouble(oReader.GetValue(4));
                oReq.Source = (DEPT_SOURCE_INDEX)Convert.ToInt32(oReader.GetValue(5));
                oReq.Reserve1 = Convert.ToString(oReader.GetValue(6));
                oReq.Reserve2 = Convert.ToString(oReader.GetValue(7));
                oReq.Reserve3 = Convert.ToString(oReader.GetValue(8));
                oReq.Reserve4 = Convert.ToString(oReader.GetValue(9));
                oReq.Reserve5 = Convert.ToString(oReader.GetValue(10));
                oReq.Reserve6 = Convert.ToString(oReader.GetValue(11));
                oReq.Reserve7 = Convert.ToString(oReader.GetValue(12));
                oReq.Reserve8 = Convert.ToString(oReader.GetValue(13));
                oGet.oGet.Status = (STATUS)Convert.ToInt32(oReader.GetValue(14));
                oGet.oGet.Reference = Convert.ToString(oReader.GetValue(15));
                oGet.oGet.CreatedOn = Convert.ToDateTime(oReader.GetValue(16)).ToString("yyyy-MM-dd HH:mm:ss");
                oGet.Name = (Convert.ToString(oReader.GetValue(17)) + " " + Convert.ToString(oReader.GetValue(18))).Trim();
                oGet.Email = Convert.ToString(oReader.GetValue(19));
                lstWdraw.Add(oGet);
            }, oParams);
            return lstWdraw;
        }
        #endregion
    }
}
