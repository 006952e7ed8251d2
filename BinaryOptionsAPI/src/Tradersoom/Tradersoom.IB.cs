using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using StructNxLib;
using StructCRMLib;

namespace Tradersoom
{
    public partial class Tradersoom
    {
        // tbl_IB_Commission columns, each the IBNx_COMISSION field of its name
        private static readonly String[] COMM_COLS = { "Commission", "TradeBreak", "Broker_ShareID", "Broker_Share", "Profit_ShareID", "Profit_Share", "Dept_ShareID", "Dept_Share", "WDraw_ShareID", "WDraw_Share" };
        // A profile's commission plan: its own, else the default plan
        private const String PLAN_OF = "coalesce((Select [CommissionID] from tbl_IB_Profile_Comm with (nolock) where [Profile] = p.[Profile]), (Select [CommissionID] from tbl_IB_Commission with (nolock) where [Def] = 1))";
        // Business and lots a profile brings: the commission and lots of the sub-IB records that name it
        private const String SHARES_OF = "from tbl_IB_SubIB_Earn with (nolock) where [Referal] = p.[Profile])";

        #region IBNx
        public List<StructCRMLib.IBNx_REFERAL_GET> GET_IBNx_REFERAL(StructCRMLib.TRX_IN_PARAM oParam)
        {
            List<IBNx_REFERAL_GET> oRet = new List<IBNx_REFERAL_GET>();
            try
            {
                List<IBNx_REFERAL_GET> lstAll = ReadReferals();
                oRet = Downline(lstAll.ToLookup(oRefer => oRefer.ReferBy), Convert.ToInt32(oParam.Reserve1), 1).OrderBy(oLevel => oLevel.Key).Select(oLevel => oLevel.Value).ToList();
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_IBNx_REFERAL " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public StructCRMLib.IBNx_REFERAL_ADM_GET_ALL GET_ADM_IBNx_REFERAL()
        {
            return GET_ADM_IBNx_REFERAL_v2(new TRX_IN_PARAM());
        }

        // Reserve1: text that the IB's name or e-mail holds
        public StructCRMLib.IBNx_REFERAL_ADM_GET_ALL GET_ADM_IBNx_REFERAL_v2(StructCRMLib.TRX_IN_PARAM oParam)
        {
            IBNx_REFERAL_ADM_GET_ALL oRet = new IBNx_REFERAL_ADM_GET_ALL();
            oRet.lstReferal = new List<IBNx_REFERAL_ADM_GET>();
            try
            {
                String sText = (oParam.Reserve1 ?? "").ToLower();
                oRet.lstReferal = ReadReferals().Where(oIB => oIB.SelfRefer > 0 && (oIB.Master_Name + " " + oIB.Master_Email).ToLower().Contains(sText))
                    .Select(oIB => CopyFields<IBNx_REFERAL_ADM_GET>(oIB)).ToList();
                oRet.Count = oRet.lstReferal.Count;
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_IBNx_REFERAL_v2 " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public StructCRMLib.IBNx_SHARING_PLAN_GET GET_IBNx_SHARING_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            IBNx_SHARING_PLAN_GET oRet = new IBNx_SHARING_PLAN_GET();
            oRet.lstShare = new List<IBNx_SHARING_PLAN_INFO>();
            try
            {
                int SharingID = Convert.ToInt32(oParam.Reserve1);
                IBNx_COMMISSION_SOURCE_TYPE oSource = 0;
                ReadRows("Select [SharingName], [CommShareID], [Source] from tbl_IB_Sharing with (nolock) where [SharingID] = @SharingID", oReader =>
                {
                    oRet.oSharing = new IBNx_SHARING_PLAN_GET_SH();
                    oRet.oSharing.CommShare = Convert.ToString(oReader.GetValue(0));
                    oRet.oSharing.PERC_FIAT = Convert.ToInt32(oReader.GetValue(1));
                    oSource = (IBNx_COMMISSION_SOURCE_TYPE)Convert.ToInt32(oReader.GetValue(2));
                }, "@SharingID", SharingID);
                String sSQL = "Select [Level], [Slot], [Comm], [Val_User], [Val_Business] from tbl_IB_Sharing_Comm with (nolock) where [SharingID] = @SharingID order by [Level], [Slot], [Tier]";
                ReadRows(sSQL, oReader =>
                {
                    int Level = Convert.ToInt32(oReader.GetValue(0));
                    IBNx_SHARING_PLAN_INFO oLevel = oRet.lstShare.LastOrDefault();
                    if (oLevel == null || oLevel.Level != Level)
                    {
                        oLevel = new IBNx_SHARING_PLAN_INFO { Source = oSource, Level = Level, SharingID = SharingID };
                        for (int Slot = 1; Slot <= 10; Slot++)
                            SlotField(Slot).SetValue(oLevel, new List<IBNx_LVL_COMM_INFO>());
                        oRet.lstShare.Add(oLevel);
                    }
                    IBNx_LVL_COMM_INFO oComm = new IBNx_LVL_COMM_INFO();
                    oComm.Comm = Convert.ToInt32(oReader.GetValue(2));
                    oComm.Val_User = Convert.ToInt32(oReader.GetValue(3));
                    oComm.Val_Business = Convert.ToDouble(oReader.GetValue(4));
                    ((List<IBNx_LVL_COMM_INFO>)SlotField(Convert.ToInt32(oReader.GetValue(1))).GetValue(oLevel)).Add(oComm);
                }, "@SharingID", SharingID);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_IBNx_SHARING_PLAN " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // Reserve1: the commission source (IBNx_COMMISSION_SOURCE_TYPE as a number); empty: every source
        public List<StructCRMLib.IBNx_SHARING_PLAN> GET_IBNx_SHARING_PLAN_BY_CATEGORY(StructCRMLib.TRX_IN_PARAM oParam)
        {
            List<IBNx_SHARING_PLAN> oRet = new List<IBNx_SHARING_PLAN>();
            try
            {
                String sSQL = "Select [SharingID], [Source], [Levels], [CommShareID], [SharingName] from tbl_IB_Sharing with (nolock) where (@Source = 0 or [Source] = @Source) order by [SharingID]";
                ReadRows(sSQL, oReader =>
                {
                    IBNx_SHARING_PLAN oPlan = new IBNx_SHARING_PLAN();
                    oPlan.SharingID = Convert.ToInt32(oReader.GetValue(0));
                    oPlan.Source = (IBNx_COMMISSION_SOURCE_TYPE)Convert.ToInt32(oReader.GetValue(1));
                    oPlan.Level = Convert.ToInt32(oReader.GetValue(2));
                    oPlan.CommShareId = Convert.ToInt32(oReader.GetValue(3));
                    oPlan.SharingName = Convert.ToString(oReader.GetValue(4));
                    oRet.Add(oPlan);
                }, "@Source", Convert.ToInt32(oParam.Reserve1));
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_IBNx_SHARING_PLAN_BY_CATEGORY " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // Deletes the levels of a sharing plan; the plan keeps its name (DEL_IBNx_ADM_SHARING_PLAN deletes it)
        public Ret_BOOL DEL_IBNx_SHARING_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                int SharingID = Convert.ToInt32(oParam.Reserve1);
                bool bFound = ExecSQL("Update tbl_IB_Sharing set [Levels] = 0 where [SharingID] = @SharingID", "@SharingID", SharingID) > 0;
                ExecSQL("Delete from tbl_IB_Sharing_Comm where [SharingID] = @SharingID", "@SharingID", SharingID);
                oRet = Answer(bFound, "Sharing Plan Levels Deleted Successfully ", "Sharing Plan Id Not Valid ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("DEL_IBNx_SHARING_PLAN " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // Saves the levels of the sharing plan oSharing.SharingID (named by ADD_IBNx_ADM_SHARING_PLAN) in place of those it had
        public Ret_BOOL ADD_IBNx_SHARING_PLAN(StructCRMLib.IBNx_SHARING_PLAN_ADD oSharingAdd)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                int SharingID = oSharingAdd.oSharing.SharingID;
                List<IBNx_SHARING_PLAN_INFO> lstShare = oSharingAdd.lstShare ?? new List<IBNx_SHARING_PLAN_INFO>();
                if (ExecSQL("Update tbl_IB_Sharing set [Levels] = @Levels, [CommShareID] = @CommShareID where [SharingID] = @SharingID",
                    "@Levels", lstShare.Count, "@CommShareID", oSharingAdd.oSharing.CommShareId, "@SharingID", SharingID) == 0)
                    oRet.MSG_USER = "Sharing Plan Id Not Valid ";
                else
                {
                    ExecSQL("Delete from tbl_IB_Sharing_Comm where [SharingID] = @SharingID", "@SharingID", SharingID);
                    foreach (IBNx_SHARING_PLAN_INFO oLevel in lstShare)
                        for (int Slot = 1; Slot <= 10; Slot++)
                        {
                            List<IBNx_LVL_COMM_INFO> lstComm = (List<IBNx_LVL_COMM_INFO>)SlotField(Slot).GetValue(oLevel) ?? new List<IBNx_LVL_COMM_INFO>();
                            for (int Tier = 0; Tier < lstComm.Count; Tier++)
                                ExecSQL("Insert into tbl_IB_Sharing_Comm ([SharingID], [Level], [Slot], [Tier], [Comm], [Val_User], [Val_Business]) values (@SharingID, @Level, @Slot, @Tier, @Comm, @Val_User, @Val_Business)",
                                    "@SharingID", SharingID, "@Level", oLevel.Level, "@Slot", Slot, "@Tier", Tier, "@Comm", lstComm[Tier].Comm, "@Val_User", lstComm[Tier].Val_User, "@Val_Business", lstComm[Tier].Val_Business);
                        }
                    oRet = Answer(true, "Sharing Plan Saved Successfully ", null);
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_IBNx_SHARING_PLAN " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // CommissionId 0 adds a plan, another edits that plan; Defailt 1 makes it the default
        public Ret_BOOL ADD_IBNx_COMMISSION_PLAN(StructCRMLib.IBNx_COMISSION_ADD_GET oCommissionAdd)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                IBNx_COMISSION oComm = oCommissionAdd.oCommmission;
                object[] oParams = COMM_COLS.SelectMany(sCol => new[] { "@" + sCol, typeof(IBNx_COMISSION).GetField(sCol).GetValue(oComm) })
                    .Concat(new object[] { "@CommissionID", oCommissionAdd.CommissionId, "@CreatedBy", oCommissionAdd.CreatedBy, "@dtTime", DateTime.Now.ToUniversalTime() }).ToArray();
                int CommissionID = oCommissionAdd.CommissionId;
                if (CommissionID > 0)
                    oRet = Answer(ExecSQL("Update tbl_IB_Commission set " + String.Join(", ", COMM_COLS.Select(sCol => "[" + sCol + "] = @" + sCol)) + " where [CommissionID] = @CommissionID", oParams) > 0,
                        "Commission Plan Updated Successfully ", "Commission Plan Id Not Valid ");
                else
                {
                    String sSQL = "Insert into tbl_IB_Commission ([" + String.Join("], [", COMM_COLS) + "], [Def], [CreatedBy], [CreatedOn]) values (@" + String.Join(", @", COMM_COLS) + ", 0, @CreatedBy, @dtTime); Select @@IDENTITY";
                    CommissionID = Convert.ToInt32(ExecScalar(sSQL, oParams));
                    oRet = Answer(true, "Commission Plan Added Successfully ", null);
                }
                if (oRet.Result && oComm.Defailt == 1)
                    SetDefaultPlan(CommissionID);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_IBNx_COMMISSION_PLAN " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<StructCRMLib.IBNx_COMISSION_ADD_GET> GET_IBNx_COMMISSION_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            List<IBNx_COMISSION_ADD_GET> oRet = new List<IBNx_COMISSION_ADD_GET>();
            try
            {
                String sSQL = "Select [CommissionID], [CreatedBy], [" + String.Join("], [", COMM_COLS) + "], [CreatedOn], [Def] from tbl_IB_Commission with (nolock) order by [CommissionID]";
                ReadRows(sSQL, oReader =>
                {
                    IBNx_COMISSION_ADD_GET oGet = new IBNx_COMISSION_ADD_GET();
                    oGet.CommissionId = Convert.ToInt32(oReader.GetValue(0));
                    oGet.CreatedBy = Convert.ToInt32(oReader.GetValue(1));
                    IBNx_COMISSION oComm = oGet.oCommmission = new IBNx_COMISSION();
                    for (int Column = 0; Column < COMM_COLS.Length; Column++)
                    {
                        FieldInfo oField = typeof(IBNx_COMISSION).GetField(COMM_COLS[Column]);
                        oField.SetValue(oComm, Convert.ChangeType(oReader.GetValue(2 + Column), oField.FieldType));
                    }
                    oComm.Timestamp = StampOf(oReader.GetValue(12)).Timestamp;
                    oComm.Defailt = Convert.ToInt32(oReader.GetValue(13));
                    oRet.Add(oGet);
                });
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_IBNx_COMMISSION_PLAN " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL DEL_IBNx_COMMISSION_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return DeleteByID("tbl_IB_Commission", "CommissionID", Convert.ToInt32(oParam.Reserve1), "Commission Plan");
        }

        public Ret_BOOL UPDATE_IBNx_COMMISSION_PLAN_SET_DEF(StructCRMLib.TRX_IN_PARAM oParam)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                oRet = Answer(SetDefaultPlan(Convert.ToInt32(oParam.Reserve1)) > 0, "Default Commission Plan Set ", "Commission Plan Id Not Valid ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("UPDATE_IBNx_COMMISSION_PLAN_SET_DEF " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // Reserve1: the IB; dctReferredBy: level below the IB -> its referrals there
        public StructCRMLib.IB_REFERAL_CHART GET_VIEW_REFERAL_CHART(StructCRMLib.TRX_IN_PARAM oParam)
        {
            IB_REFERAL_CHART oRet = new IB_REFERAL_CHART();
            oRet.dctReferredBy = new Dictionary<int, List<IBNx_REFERAL_GET_INFO>>();
            try
            {
                int Profile = Convert.ToInt32(oParam.Reserve1);
                List<IBNx_REFERAL_GET> lstAll = ReadReferals();
                oRet.oMasterObj = lstAll.FirstOrDefault(oRefer => oRefer.MasterID == Profile);
                if (oRet.oMasterObj != null)
                {
                    oRet.CommissionId = oRet.oMasterObj.CommissionID;
                    oRet.CommissionPlan = oRet.oMasterObj.Commission;
                    foreach (KeyValuePair<int, IBNx_REFERAL_GET> oLevel in Downline(lstAll.ToLookup(oRefer => oRefer.ReferBy), Profile, 1).OrderBy(oLevel => oLevel.Key))
                    {
                        IBNx_REFERAL_GET_INFO oInfo = CopyFields<IBNx_REFERAL_GET_INFO>(oLevel.Value);
                        oInfo.Name = oLevel.Value.Master_Name;
                        oInfo.Email = oLevel.Value.Master_Email;
                        oInfo.Refer = oLevel.Value.Refer_Name;
                        oInfo.oCreated = oLevel.Value.oTm;
                        if (!oRet.dctReferredBy.ContainsKey(oLevel.Key))
                            oRet.dctReferredBy[oLevel.Key] = new List<IBNx_REFERAL_GET_INFO>();
                        oRet.dctReferredBy[oLevel.Key].Add(oInfo);
                    }
                    oRet.Level = oRet.dctReferredBy.Count;
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_VIEW_REFERAL_CHART " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_INT ADD_IBNx_ADM_SHARING_PLAN(StructCRMLib.IBNx_ADM_SHARING_PLAN_ADD oSharingAdd)
        {
            Ret_INT oRet = new Ret_INT();
            try
            {
                String sSQL = "Insert into tbl_IB_Sharing ([SharingName], [Source], [Levels], [CommShareID], [CreatedBy], [CreatedOn]) values (@SharingName, @Source, 0, 0, @CreatedBy, @dtTime); Select @@IDENTITY";
                oRet.Result = Convert.ToInt32(ExecScalar(sSQL, "@SharingName", oSharingAdd.SharingName, "@Source", (int)oSharingAdd.Source, "@CreatedBy", oSharingAdd.CreatedBy, "@dtTime", DateTime.Now.ToUniversalTime()));
                oRet.MSG_USER = "Sharing Plan Added Successfully ";
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_IBNx_ADM_SHARING_PLAN " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<StructCRMLib.IBNx_ADM_SHARING_PLAN_GET> GET_IBNx_ADM_SHARING_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            List<IBNx_ADM_SHARING_PLAN_GET> oRet = new List<IBNx_ADM_SHARING_PLAN_GET>();
            try
            {
                ReadRows("Select [SharingID], [SharingName], [Source], [CreatedOn] from tbl_IB_Sharing with (nolock) order by [SharingID]", oReader =>
                {
                    IBNx_ADM_SHARING_PLAN_GET oPlan = new IBNx_ADM_SHARING_PLAN_GET();
                    oPlan.SharingID = Convert.ToInt32(oReader.GetValue(0));
                    oPlan.SharingName = Convert.ToString(oReader.GetValue(1));
                    oPlan.Source = (IBNx_COMMISSION_SOURCE_TYPE)Convert.ToInt32(oReader.GetValue(2));
                    oPlan.CreatedOn = StampOf(oReader.GetValue(3)).Timestamp;
                    oRet.Add(oPlan);
                });
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_IBNx_ADM_SHARING_PLAN " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL DEL_IBNx_ADM_SHARING_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            Ret_BOOL oRet = DeleteByID("tbl_IB_Sharing", "SharingID", Convert.ToInt32(oParam.Reserve1), "Sharing Plan");
            if (oRet.Result)
                ExecSQL("Delete from tbl_IB_Sharing_Comm where [SharingID] = @SharingID", "@SharingID", Convert.ToInt32(oParam.Reserve1));
            return oRet;
        }
        #endregion

        #region IB_COMMISSION
        // oFilter.Profile: the IB; its commissions in the window, newest first
        public TRX_IB_EARN_ALL GET_CLNT_IB_COMM(StructNxLib.FILTER_INFO oFilter)
        {
            TRX_IB_EARN_ALL oRet = new TRX_IB_EARN_ALL();
            oRet.lstEarn = new List<TRX_IB_EARN>();
            try
            {
                List<TRX_IB_EARN_ADM_GET> lstEarn = ReadEarnings(oFilter, "e.[Profile] = @Profile");
                oRet.Count = lstEarn.Count;
                oRet.lstEarn = Page(lstEarn, oFilter).Select(oEarn => oEarn.oEarn).ToList();
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_CLNT_IB_COMM " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // oEarn.From: the trading account the commission was earned on; oEarn.Tm: when (empty: now); oEarn.CommID is given back on reads as the commission's id
        public Ret_BOOL ADD_IB_COMM(StructCRMLib.TRX_IB_EARN_ADD oAddEarn)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                TRX_IB_EARN oEarn = oAddEarn.oEarn;
                if (ProfileValue("[Profile]", oAddEarn.Profile) == null)
                    oRet.MSG_USER = "Profile Not Found ";
                else
                {
                    String sSQL = "Insert into tbl_IB_Earn ([Profile], [From], [Comm], [Status], [CreatedOn]) values (@Profile, @From, @Comm, @Status, @dtTime); Select @@IDENTITY";
                    object EarnID = ExecScalar(sSQL, "@Profile", oAddEarn.Profile, "@From", oEarn.From, "@Comm", oEarn.Comm, "@Status", (int)oEarn.Status,
                        "@dtTime", TimeOf(oEarn.Tm?.Timestamp, DateTime.Now.ToUniversalTime()));
                    oRet = Answer(true, "Commission " + EarnID + " Added Successfully ", null);
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_IB_COMM " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // The IB Profile's share of commission EarnID that came through its referral Referal, Level levels below it; Tm empty: the commission's time
        public Ret_BOOL ADD_IB_SUBIB_COMM(StructCRMLib.TRX_IB_SUBIB_EARN_ADD oIB_SUBIB_Earn)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                TRX_IB_SUBIB_EARN_ADD oAdd = oIB_SUBIB_Earn;
                if (Convert.ToInt32(ExecScalar("Select count(*) from tbl_IB_Earn with (nolock) where [EarnID] = @EarnID", "@EarnID", oAdd.EarnID)) == 0)
                    oRet.MSG_USER = "Commission Id Not Valid ";
                else if (ProfileValue("[Profile]", oAdd.Profile) == null || ProfileValue("[Profile]", oAdd.Referal) == null)
                    oRet.MSG_USER = "Profile Not Found ";
                else
                {
                    String sSQL = "Insert into tbl_IB_SubIB_Earn ([Profile], [EarnID], [Referal], [Level], [Comm], [Lot], [Status], [CreatedOn]) values (@Profile, @EarnID, @Referal, @Level, @Comm, @Lot, @Status, ";
                    sSQL += "coalesce(@dtTime, (Select [CreatedOn] from tbl_IB_Earn with (nolock) where [EarnID] = @EarnID)))";
                    ExecSQL(sSQL, "@Profile", oAdd.Profile, "@EarnID", oAdd.EarnID, "@Referal", oAdd.Referal, "@Level", oAdd.Level, "@Comm", oAdd.Comm, "@Lot", oAdd.Lot,
                        "@Status", (int)oAdd.Status, "@dtTime", String.IsNullOrEmpty(oAdd.Tm?.Timestamp) ? null : (object)Convert.ToDateTime(oAdd.Tm.Timestamp));
                    oRet = Answer(true, "Sub IB Commission Added Successfully ", null);
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_IB_SUBIB_COMM " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // The shares of commission CommID, those of the IB Profile only when it is given
        public StructCRMLib.TRX_IB_SUBIB_EARN_ALL GET_CNLT_IB_SUBIB_COMM(StructCRMLib.IBNx_SUBID_FILTER_INFO oFilterObj)
        {
            TRX_IB_SUBIB_EARN_ALL oRet = new TRX_IB_SUBIB_EARN_ALL();
            oRet.lstEarn_SubIB = new List<TRX_IB_SUBIB_EARN>();
            try
            {
                oRet.CommID = oFilterObj.CommID;
                String sSQL = "Select s.[Referal], p.[First], p.[Last], p.[Email], s.[Comm], s.[Level], s.[Lot], s.[Status], s.[CreatedOn] from tbl_IB_SubIB_Earn s with (nolock)";
                sSQL += " left join tbl_User_Profile p with (nolock) on p.[Profile] = s.[Referal] where s.[EarnID] = @EarnID and (@Profile = 0 or s.[Profile] = @Profile) order by s.[Level], s.[Referal]";
                ReadRows(sSQL, oReader =>
                {
                    TRX_IB_SUBIB_EARN oEarn = new TRX_IB_SUBIB_EARN();
                    oEarn.Referal = Snap(oReader, 0);
                    oEarn.Comm = Convert.ToDouble(oReader.GetValue(4));
                    oEarn.Level = Convert.ToInt32(oReader.GetValue(5));
                    oEarn.Lot = Convert.ToDouble(oReader.GetValue(6));
                    oEarn.Status = (STATUS)Convert.ToInt32(oReader.GetValue(7));
                    oEarn.Tm = StampOf(oReader.GetValue(8));
                    oRet.lstEarn_SubIB.Add(oEarn);
                }, "@EarnID", oFilterObj.CommID, "@Profile", oFilterObj.Profile);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_CNLT_IB_SUBIB_COMM " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public StructCRMLib.TRX_IB_EARN_ADM_GET_ALL GET_ADM_IB_COMM(StructNxLib.FILTER_INFO oFilter)
        {
            TRX_IB_EARN_ADM_GET_ALL oRet = new TRX_IB_EARN_ADM_GET_ALL();
            oRet.lstEarn = new List<TRX_IB_EARN_ADM_GET>();
            try
            {
                List<TRX_IB_EARN_ADM_GET> lstEarn = ReadEarnings(oFilter, "1 = 1");
                oRet.Count = lstEarn.Count;
                oRet.lstEarn = Page(lstEarn, oFilter);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_IB_COMM " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region IB_COMMISSION_PLAN
        // Reserve1: the IB; Reserve2: its commission plan
        public Ret_BOOL UPDATE_REFERAL_COMM_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                int Profile = Convert.ToInt32(oParam.Reserve1), CommissionID = Convert.ToInt32(oParam.Reserve2);
                if (ProfileValue("[Profile]", Profile) == null)
                    oRet.MSG_USER = "Profile Not Found ";
                else if (!PlanExists(CommissionID))
                    oRet.MSG_USER = "Commission Plan Id Not Valid ";
                else
                {
                    ExecSQL("Delete from tbl_IB_Profile_Comm where [Profile] = @Profile", "@Profile", Profile);
                    ExecSQL("Insert into tbl_IB_Profile_Comm ([Profile], [CommissionID], [CreatedOn]) values (@Profile, @CommissionID, @dtTime)",
                        "@Profile", Profile, "@CommissionID", CommissionID, "@dtTime", DateTime.Now.ToUniversalTime());
                    oRet = Answer(true, "Commission Plan Updated ", null);
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("UPDATE_REFERAL_COMM_PLAN " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL DEL_ADM_DEF_PKG_COMM(StructCRMLib.IB_PKG_COMM_ADD oPkgCommAdd)
        {
            return DeleteByID("tbl_IB_Pkg_Comm", "PkgID", oPkgCommAdd.PkgID, "Package Commission");
        }

        public List<StructCRMLib.IB_PKG_COMM_GET> GET_ADM_DEF_PLG_COMM(StructCRMLib.TRX_IN_PARAM oParam)
        {
            List<IB_PKG_COMM_GET> oRet = new List<IB_PKG_COMM_GET>();
            try
            {
                String sSQL = "Select d.[PkgID], k.[Pkg], d.[CommID], c.[Commission] from tbl_IB_Pkg_Comm d with (nolock) left join tbl_Account_Pkg k with (nolock) on k.[PkgID] = d.[PkgID]";
                sSQL += " left join tbl_IB_Commission c with (nolock) on c.[CommissionID] = d.[CommID] order by d.[PkgID]";
                ReadRows(sSQL, oReader =>
                {
                    IB_PKG_COMM_GET oGet = new IB_PKG_COMM_GET();
                    oGet.PkgID = Convert.ToInt32(oReader.GetValue(0));
                    oGet.Pkg = Convert.ToString(oReader.GetValue(1));
                    oGet.CommID = Convert.ToInt32(oReader.GetValue(2));
                    oGet.Comm = Convert.ToString(oReader.GetValue(3));
                    oRet.Add(oGet);
                });
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_DEF_PLG_COMM " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL ADD_ADM_DEF_PKG_COMM(StructCRMLib.IB_PKG_COMM_ADD oPkgCommAdd)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                if (Convert.ToInt32(ExecScalar("Select count(*) from tbl_Account_Pkg with (nolock) where [PkgID] = @PkgID", "@PkgID", oPkgCommAdd.PkgID)) == 0)
                    oRet.MSG_USER = "Package Id Not Valid ";
                else if (!PlanExists(oPkgCommAdd.CommID))
                    oRet.MSG_USER = "Commission Plan Id Not Valid ";
                else
                {
                    ExecSQL("Delete from tbl_IB_Pkg_Comm where [PkgID] = @PkgID", "@PkgID", oPkgCommAdd.PkgID);
                    ExecSQL("Insert into tbl_IB_Pkg_Comm ([PkgID], [CommID], [CreatedBy], [CreatedOn]) values (@PkgID, @CommID, @CreatedBy, @dtTime)",
                        "@PkgID", oPkgCommAdd.PkgID, "@CommID", oPkgCommAdd.CommID, "@CreatedBy", oPkgCommAdd.CreatedBy, "@dtTime", DateTime.Now.ToUniversalTime());
                    oRet = Answer(true, "Package Commission Saved Successfully ", null);
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_ADM_DEF_PKG_COMM " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region IB_COMMISSION
        // oFilter.Profile: the IB; its shares in the window by referral, with its commission, business, lots and referrals in the window
        public StructCRMLib.TRX_IB_EARN_ALL_v2 GET_CLIENT_IB_COMM(StructNxLib.FILTER_INFO oFilter)
        {
            TRX_IB_EARN_ALL_v2 oRet = new TRX_IB_EARN_ALL_v2();
            oRet.lstEarn = new List<TRX_IB_EARN_BY_REFER>();
            try
            {
                ReadRows("Select coalesce(sum(e.[Comm]), 0), max(e.[CreatedOn]) from tbl_IB_Earn e with (nolock) where e.[Profile] = @Profile and " + Window("e"), oReader =>
                {
                    oRet.Commission = Convert.ToDouble(oReader.GetValue(0));
                    oRet.oLactCal = oReader.IsDBNull(1) ? new TIMESTAMP_INFO() : StampOf(oReader.GetValue(1));
                }, WindowParams(oFilter));
                List<TRX_IB_EARN_BY_REFER> lstEarn = SharesBy(oFilter, "s.[Referal]");
                oRet.Count = lstEarn.Count;
                oRet.T_Business = lstEarn.Sum(oEarn => oEarn.Comm);
                oRet.T_Lots = lstEarn.Sum(oEarn => oEarn.Lot);
                oRet.T_Referred = lstEarn.Select(oEarn => oEarn.Profile).Distinct().Count();
                oRet.lstEarn = Page(lstEarn, oFilter);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_CLIENT_IB_COMM " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // oFilter.Profile: the IB; its shares in the window by the account each commission was earned on
        public StructCRMLib.TRX_IB_BY_REFER_ACCOUNT_v2 GET_CLIENT_ACCOUNT_BY_IB_COMM(StructNxLib.FILTER_INFO oFilter)
        {
            TRX_IB_BY_REFER_ACCOUNT_v2 oRet = new TRX_IB_BY_REFER_ACCOUNT_v2();
            oRet.lstAccount = new List<TRX_IB_BY_REFER_ACCOUNT>();
            try
            {
                oRet.Profile = oFilter.Profile;
                ReadRows("Select [Profile], [First], [Last], [Email] from tbl_User_Profile with (nolock) where [Profile] = @Profile", oReader =>
                {
                    TRX_USER_SNAP oUser = Snap(oReader, 0);
                    oRet.Name = oUser.Name;
                    oRet.Email = oUser.Email;
                }, "@Profile", oFilter.Profile);
                oRet.lstAccount = SharesBy(oFilter, "e.[From]").Select(oEarn => new TRX_IB_BY_REFER_ACCOUNT
                    { Account = oEarn.Profile, Comm = oEarn.Comm, Lot = oEarn.Lot, Lvl = oEarn.Lvl, Name = oEarn.Name, Email = oEarn.Email, Tm = oEarn.Tm }).ToList();
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_CLIENT_ACCOUNT_BY_IB_COMM " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region IB_COMM_ADM
        // Every IB's commissions in the window summed by day (UTC), Total in the window, OvlAll of all time
        public StructCRMLib.TRX_IB_ADM_EARN_ALL GET_ADM_IB_COMM_BY_RANGE(StructNxLib.FILTER_INFO oFilter)
        {
            TRX_IB_ADM_EARN_ALL oRet = new TRX_IB_ADM_EARN_ALL();
            oRet.lstEarn = new List<TRX_IB_ADM_EARN>();
            try
            {
                List<KeyValuePair<DateTime, double>> lstEarn = new List<KeyValuePair<DateTime, double>>();
                ReadRows("Select e.[CreatedOn], e.[Comm] from tbl_IB_Earn e with (nolock) where " + Window("e"),
                    oReader => lstEarn.Add(new KeyValuePair<DateTime, double>(Convert.ToDateTime(oReader.GetValue(0)), Convert.ToDouble(oReader.GetValue(1)))), WindowParams(oFilter));
                oRet.lstEarn = lstEarn.GroupBy(oEarn => oEarn.Key.Date).OrderBy(oDay => oDay.Key).Select(oDay => new TRX_IB_ADM_EARN
                    { Count = oDay.Count(), Comm = oDay.Sum(oEarn => oEarn.Value), Tm = new TIMESTAMP_INFO { Timestamp = oDay.Key.ToString("yyyy-MM-dd") } }).ToList();
                oRet.Count = oRet.lstEarn.Count;
                oRet.Total = lstEarn.Sum(oEarn => oEarn.Value);
                oRet.OvlAll = Convert.ToDouble(ExecScalar("Select coalesce(sum([Comm]), 0) from tbl_IB_Earn with (nolock)"));
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_IB_COMM_BY_RANGE " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // Each IB's commissions in the window: how many and their sum; Tm: when this was answered
        public StructCRMLib.TRX_IB_ADM_PRO_EARN_DAILY_ALL GET_ADM_IB_PROFILE_COMM_BY_RANGE(StructNxLib.FILTER_INFO oFilter)
        {
            TRX_IB_ADM_PRO_EARN_DAILY_ALL oRet = new TRX_IB_ADM_PRO_EARN_DAILY_ALL();
            oRet.lstEarn = new List<TRX_IB_ADM_PROFILE_EARN_DAILY>();
            try
            {
                oRet.Tm = StampOf(DateTime.Now.ToUniversalTime());
                String sSQL = "Select e.[Profile], p.[First], p.[Last], p.[Email], count(*), sum(e.[Comm]) from tbl_IB_Earn e with (nolock) left join tbl_User_Profile p with (nolock) on p.[Profile] = e.[Profile]";
                sSQL += " where " + Window("e") + " group by e.[Profile], p.[First], p.[Last], p.[Email] order by e.[Profile]";
                ReadRows(sSQL, oReader =>
                {
                    TRX_IB_ADM_PROFILE_EARN_DAILY oEarn = new TRX_IB_ADM_PROFILE_EARN_DAILY();
                    oEarn.oUser = Snap(oReader, 0);
                    oEarn.Count = Convert.ToInt32(oReader.GetValue(4));
                    oEarn.Comm = Convert.ToDouble(oReader.GetValue(5));
                    oRet.lstEarn.Add(oEarn);
                }, WindowParams(oFilter));
                oRet.Count = oRet.lstEarn.Count;
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_IB_PROFILE_COMM_BY_RANGE " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region IB HELPERS
        // Every profile with its referrer, commission plan, business and lots; Direct*: of its referrals, Total*: of all below it
        private List<IBNx_REFERAL_GET> ReadReferals()
        {
            List<IBNx_REFERAL_GET> lstAll = new List<IBNx_REFERAL_GET>();
            String sSQL = "Select p.[Profile], p.[First], p.[Last], p.[Email], p.[ReferBy], p.[ReferCode], p.[Status_Login], p.[CreatedOn], c.[CommissionID], c.[Commission], ";
            sSQL += "(Select coalesce(sum([Comm]), 0) " + SHARES_OF + ", (Select coalesce(sum([Lot]), 0) " + SHARES_OF;
            sSQL += " from tbl_User_Profile p with (nolock) left join tbl_IB_Commission c with (nolock) on c.[CommissionID] = " + PLAN_OF + " order by p.[Profile]";
            ReadRows(sSQL, oReader =>
            {
                IBNx_REFERAL_GET oRefer = new IBNx_REFERAL_GET();
                TRX_USER_SNAP oUser = Snap(oReader, 0);
                oRefer.MasterID = oUser.UserID;
                oRefer.Master_Name = oUser.Name;
                oRefer.Master_Email = oUser.Email;
                oRefer.ReferBy = Convert.ToInt64(oReader.GetValue(4));
                oRefer.Code = Convert.ToString(oReader.GetValue(5));
                oRefer.Status = (STATUS)Convert.ToInt32(oReader.GetValue(6));
                oRefer.oTm = StampOf(oReader.GetValue(7));
                oRefer.CommissionID = oReader.IsDBNull(8) ? 0 : Convert.ToInt32(oReader.GetValue(8));
                oRefer.Commission = Convert.ToString(oReader.GetValue(9));
                oRefer.SelfBusiness = Convert.ToDouble(oReader.GetValue(10));
                oRefer.SelfLots = Convert.ToDouble(oReader.GetValue(11));
                lstAll.Add(oRefer);
            });
            ILookup<long, IBNx_REFERAL_GET> oChildren = lstAll.ToLookup(oRefer => oRefer.ReferBy);
            foreach (IBNx_REFERAL_GET oRefer in lstAll)
            {
                IBNx_REFERAL_GET oReferBy = lstAll.FirstOrDefault(oUp => oUp.MasterID == oRefer.ReferBy);
                oRefer.Refer_Name = oReferBy?.Master_Name;
                oRefer.Refer_Email = oReferBy?.Master_Email;
                List<IBNx_REFERAL_GET> lstDirect = oChildren[oRefer.MasterID].ToList();
                oRefer.SelfRefer = oRefer.DirectRefer = lstDirect.Count;
                oRefer.DirectBusiness = lstDirect.Sum(oDown => oDown.SelfBusiness);
                oRefer.DirectLots = lstDirect.Sum(oDown => oDown.SelfLots);
                List<IBNx_REFERAL_GET> lstBelow = Downline(oChildren, oRefer.MasterID, 1).Select(oLevel => oLevel.Value).ToList();
                oRefer.TotalRefer = lstBelow.Count;
                oRefer.TotalBusiness = lstBelow.Sum(oDown => oDown.SelfBusiness);
                oRefer.TotalLots = lstBelow.Sum(oDown => oDown.SelfLots);
            }
            return lstAll;
        }

        // Everyone below Profile, each with its level under it (1: referred by Profile itself)
        private static IEnumerable<KeyValuePair<int, IBNx_REFERAL_GET>> Downline(ILookup<long, IBNx_REFERAL_GET> oChildren, long Profile, int Level)
        {
            foreach (IBNx_REFERAL_GET oRefer in oChildren[Profile])
            {
                yield return new KeyValuePair<int, IBNx_REFERAL_GET>(Level, oRefer);
                foreach (KeyValuePair<int, IBNx_REFERAL_GET> oBelow in Downline(oChildren, oRefer.MasterID, Level + 1))
                    yield return oBelow;
            }
        }

        // Makes the plan the one default; 0 when there is no such plan
        private int SetDefaultPlan(int CommissionID)
        {
            return ExecSQL("Update tbl_IB_Commission set [Def] = (case when [CommissionID] = @CommissionID then 1 else 0 end) where exists (Select 1 from tbl_IB_Commission where [CommissionID] = @CommissionID)",
                "@CommissionID", CommissionID);
        }

        private bool PlanExists(int CommissionID)
        {
            return Convert.ToInt32(ExecScalar("Select count(*) from tbl_IB_Commission with (nolock) where [CommissionID] = @CommissionID", "@CommissionID", CommissionID)) > 0;
        }

        // The commissions in the window that sWhere keeps, newest first, each with its IB
        private List<TRX_IB_EARN_ADM_GET> ReadEarnings(FILTER_INFO oFilter, String sWhere)
        {
            List<TRX_IB_EARN_ADM_GET> lstEarn = new List<TRX_IB_EARN_ADM_GET>();
            String sSQL = "Select e.[Profile], p.[First], p.[Last], p.[Email], e.[EarnID], e.[Comm], e.[From], e.[Status], e.[CreatedOn] from tbl_IB_Earn e with (nolock)";
            sSQL += " left join tbl_User_Profile p with (nolock) on p.[Profile] = e.[Profile] where " + sWhere + " and " + Window("e") + " order by e.[CreatedOn] desc, e.[EarnID] desc";
            ReadRows(sSQL, oReader =>
            {
                TRX_IB_EARN_ADM_GET oGet = new TRX_IB_EARN_ADM_GET();
                oGet.UserInfo = Snap(oReader, 0);
                oGet.oEarn = new TRX_IB_EARN();
                oGet.oEarn.CommID = Convert.ToInt32(oReader.GetValue(4));
                oGet.oEarn.Comm = Convert.ToDouble(oReader.GetValue(5));
                oGet.oEarn.From = Convert.ToInt32(oReader.GetValue(6));
                oGet.oEarn.Status = (STATUS)Convert.ToInt32(oReader.GetValue(7));
                oGet.oEarn.Tm = StampOf(oReader.GetValue(8));
                lstEarn.Add(oGet);
            }, WindowParams(oFilter));
            return lstEarn;
        }

        // The IB's shares in the window summed by sKey (a referral or an account, answered in Profile) and referral and level
        private List<TRX_IB_EARN_BY_REFER> SharesBy(FILTER_INFO oFilter, String sKey)
        {
            List<TRX_IB_EARN_BY_REFER> lstEarn = new List<TRX_IB_EARN_BY_REFER>();
            String sSQL = "Select " + sKey + ", s.[Referal], p.[First], p.[Last], p.[Email], s.[Level], sum(s.[Comm]), sum(s.[Lot]), max(s.[CreatedOn]) from tbl_IB_SubIB_Earn s with (nolock)";
            sSQL += " join tbl_IB_Earn e with (nolock) on e.[EarnID] = s.[EarnID] left join tbl_User_Profile p with (nolock) on p.[Profile] = s.[Referal]";
            sSQL += " where s.[Profile] = @Profile and " + Window("s") + " group by " + sKey + ", s.[Referal], p.[First], p.[Last], p.[Email], s.[Level] order by s.[Level], " + sKey;
            ReadRows(sSQL, oReader =>
            {
                TRX_IB_EARN_BY_REFER oEarn = new TRX_IB_EARN_BY_REFER();
                TRX_USER_SNAP oUser = Snap(oReader, 1);
                oEarn.Profile = Convert.ToInt64(oReader.GetValue(0));
                oEarn.Name = oUser.Name;
                oEarn.Email = oUser.Email;
                oEarn.Lvl = Convert.ToInt32(oReader.GetValue(5));
                oEarn.Comm = Convert.ToDouble(oReader.GetValue(6));
                oEarn.Lot = Convert.ToDouble(oReader.GetValue(7));
                oEarn.Tm = StampOf(oReader.GetValue(8));
                lstEarn.Add(oEarn);
            }, WindowParams(oFilter));
            return lstEarn;
        }

        // sAlias's rows made in the filter's window and of its status (0: any)
        private static String Window(String sAlias)
        {
            return sAlias + ".[CreatedOn] >= @dtFrom and " + sAlias + ".[CreatedOn] <= @dtTo and (@Status = 0 or " + sAlias + ".[Status] = @Status)";
        }

        private static object[] WindowParams(FILTER_INFO oFilter)
        {
            return new object[] { "@dtFrom", TimeOf(oFilter.dtFrom, DateTime.MinValue), "@dtTo", TimeOf(oFilter.dtTo, DateTime.MaxValue), "@Status", (int)oFilter.Status, "@Profile", oFilter.Profile };
        }

        private static List<T> Page<T>(List<T> lstAll, FILTER_INFO oFilter)
        {
            return lstAll.Skip(oFilter.Initial).Take(oFilter.MaxCount > 0 ? oFilter.MaxCount : lstAll.Count).ToList();
        }

        // A profile's id, name and e-mail from the columns [Profile], [First], [Last], [Email] starting at Column
        private static TRX_USER_SNAP Snap(SqlDataReader oReader, int Column)
        {
            TRX_USER_SNAP oUser = new TRX_USER_SNAP();
            oUser.UserID = Convert.ToInt32(oReader.GetValue(Column));
            oUser.Name = (Convert.ToString(oReader.GetValue(Column + 1)) + " " + Convert.ToString(oReader.GetValue(Column + 2))).Trim();
            oUser.Email = Convert.ToString(oReader.GetValue(Column + 3));
            return oUser;
        }

        // A T with the fields of oFrom that T has by name
        private static T CopyFields<T>(object oFrom) where T : new()
        {
            T oTo = new T();
            foreach (FieldInfo oField in typeof(T).GetFields())
            {
                FieldInfo oFromField = oFrom.GetType().GetField(oField.Name);
                if (oFromField != null)
                    oField.SetValue(oTo, oFromField.FieldType == oField.FieldType ? oFromField.GetValue(oFrom) : Convert.ChangeType(oFromField.GetValue(oFrom), oField.FieldType));
            }
            return oTo;
        }

        private static FieldInfo SlotField(int Slot)
        {
            return typeof(IBNx_SHARING_PLAN_INFO).GetField("lstCommission" + Slot);
        }
        #endregion
    }
}
