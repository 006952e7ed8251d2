using System;
using System.Collections.Generic;
using System.Linq;
using StructNxLib;
using StructCRMLib;

namespace Tradersoom
{
    public partial class Tradersoom
    {
        // tbl_Afl_Reward's columns as AFL_REWARD_CFG names them, [Status] its oStatus
        private static readonly String[] REWARD_COLS = { "Reward", "Valid_Business", "Valid_Lot", "Valid_Refer", "Valid_Direct_Busi", "Valid_Direct_Lot", "Valid_Direct_Refer",
            "RewardInfo", "Banner1", "Banner2", "Banner3", "TnC", "Duration", "LockingDays", "Status" };
        // a reached reward is ACTIVE until its [ValidTill], INACTIVE after
        private static readonly String REWARD_STATUS = "(case when t.[ValidTill] >= @dtNow then " + (int)STATUS.ACTIVE + " else " + (int)STATUS.INACTIVE + " end)";

        #region USER_TKT
        public Ret_INT MAKE_SUPPORT_TICKET(TKTNx_RAISE_TKT uSupportTkt)
        {
            Ret_INT oRet = new Ret_INT();
            try
            {
                if (ProfileValue("[Profile]", uSupportTkt.Profile) == null)
                    oRet.MSG_USER = "Profile Not Found ";
                else
                {
                    String sSQL = "Insert into tbl_Support_Ticket ([Profile], [Subject], [Priority], [Status], [CreatedOn]) values (@Profile, @Subject, @Priority, @Status, @dtTime); Select @@IDENTITY";
                    oRet.Result = Convert.ToInt32(ExecScalar(sSQL, "@Profile", uSupportTkt.Profile, "@Subject", uSupportTkt.Subject, "@Priority", uSupportTkt.Priority,
                        "@Status", (int)STATUS.OPEN, "@dtTime", DateTime.Now.ToUniversalTime()));
                    AddTicketMessage(oRet.Result, false, uSupportTkt.Profile, uSupportTkt.Message);
                    oRet.MSG_USER = "Ticket Raised ";
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("MAKE_SUPPORT_TICKET " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public TKTNx_CLNT_ALL GET_CLNT_TKT(TKTNx_PARAM oParam)
        {
            TKTNx_CLNT_ALL oRet = new TKTNx_CLNT_ALL();
            oRet.lstTicket = new List<TKTNx_RAISE_TKT>();
            try
            {
                oRet.lstTicket = ReadTickets(oParam, false);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_CLNT_TKT " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL MAKE_SUPPORT_MESSAGE(TKTNx_MESSAGE oTktMsg)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                // a client writes on its own tickets only; its message leaves the ticket open, an executive's answered
                int Rows = ExecSQL("Update tbl_Support_Ticket set [Status] = @Status where [TicketID] = @TicketID and (@isExec = 1 or [Profile] = @UserID)",
                    "@Status", (int)(oTktMsg.isExec ? STATUS.ANSWERED : STATUS.OPEN), "@TicketID", oTktMsg.TicketID, "@isExec", Convert.ToInt32(oTktMsg.isExec), "@UserID", oTktMsg.UserID);
                if (Rows == 1)
                    AddTicketMessage(oTktMsg.TicketID, oTktMsg.isExec, oTktMsg.UserID, oTktMsg.Message);
                oRet = Answer(Rows == 1, "Message Sent ", "Ticket Not Found ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("MAKE_SUPPORT_MESSAGE " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public TKTNx_CLNT_MESSAGE_ALL GET_CLNT_TKT_MESSAGE(TKTNx_PARAM oParam)
        {
            TKTNx_CLNT_MESSAGE_ALL oRet = new TKTNx_CLNT_MESSAGE_ALL();
            oRet.lstMessage = new List<TKTNx_MESSAGE>();
            try
            {
                String sSQL = "Select m.[isExec], m.[UserID], m.[Message], m.[isRead], m.[CreatedOn] from tbl_Support_Message m with (nolock) join tbl_Support_Ticket t on t.[TicketID] = m.[TicketID]";
                sSQL += " where m.[TicketID] = @TicketID and (@isExec = 1 or t.[Profile] = @Profile) order by m.[MessageID]";
                ReadRows(sSQL, oReader =>
                {
                    TKTNx_MESSAGE oMessage = new TKTNx_MESSAGE();
                    oMessage.TicketID = oParam.TicketID;
                    oMessage.isExec = Convert.ToInt32(oReader.GetValue(0)) == 1;
                    oMessage.UserID = Convert.ToInt32(oReader.GetValue(1));
                    oMessage.Message = Convert.ToString(oReader.GetValue(2));
                    oMessage.isRead = Convert.ToInt32(oReader.GetValue(3)) == 1;
                    oMessage.dtTm = StampOf(oReader.GetValue(4));
                    oRet.lstMessage.Add(oMessage);
                }, "@TicketID", oParam.TicketID, "@isExec", Convert.ToInt32(oParam.isExec), "@Profile", oParam.Profile);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_CLNT_TKT_MESSAGE " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public TKTNx_MESSAGE_ALL GET_ADM_TKT(TKTNx_PARAM oParam)
        {
            TKTNx_MESSAGE_ALL oRet = new TKTNx_MESSAGE_ALL();
            oRet.lstTicket = new List<TKTNx_RAISE_TKT>();
            try
            {
                List<TKTNx_RAISE_TKT> lstTicket = ReadTickets(oParam, true);
                oRet.Count = lstTicket.Count;
                oRet.lstTicket = lstTicket.Skip(oParam.Initial).Take(oParam.MaxCount > 0 ? oParam.MaxCount : oRet.Count).ToList();
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_TKT " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL UPDATE_SUPPORT_TICKET_READ_STATUS(TKTNx_PARAM oParam)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                bool bFound = Convert.ToInt32(ExecScalar("Select count(*) from tbl_Support_Ticket with (nolock) where [TicketID] = @TicketID and (@isExec = 1 or [Profile] = @Profile)",
                    "@TicketID", oParam.TicketID, "@isExec", Convert.ToInt32(oParam.isExec), "@Profile", oParam.Profile)) == 1;
                // marks read the messages the other side wrote
                if (bFound)
                    ExecSQL("Update tbl_Support_Message set [isRead] = 1 where [TicketID] = @TicketID and [isExec] <> @isExec", "@TicketID", oParam.TicketID, "@isExec", Convert.ToInt32(oParam.isExec));
                oRet = Answer(bFound, "Messages Marked Read ", "Ticket Not Found ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("UPDATE_SUPPORT_TICKET_READ_STATUS " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL UPDATE_SUPPORT_TICKET(TKTNx_PARAM oParam)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                if (!new[] { STATUS.OPEN, STATUS.ANSWERED, STATUS.CLOSED }.Contains(oParam.Status))
                    oRet.MSG_USER = "Ticket Status Not Valid ";
                else
                    oRet = Answer(ExecSQL("Update tbl_Support_Ticket set [Status] = @Status where [TicketID] = @TicketID", "@Status", (int)oParam.Status, "@TicketID", oParam.TicketID) == 1,
                        "Ticket Updated ", "Ticket Not Found ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("UPDATE_SUPPORT_TICKET " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region MSG_CTR
        public Ret_BOOL DELETE_EDIT_MESSAGE(MXGNx_IN_PARAM oParam)
        {
            Ret_BOOL oRet = DeleteByID("tbl_Message_Center", "MessageID", oParam.MessageID, "Message");
            if (oRet.Result)
                ExecSQL("Delete from tbl_Message_Read where [MessageID] = @MessageID", "@MessageID", oParam.MessageID);
            return oRet;
        }

        public Ret_BOOL ADD_EDIT_MESSAGE_CENTER(MXGNx_INFO oMessage)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                // Profile 0: a message to all profiles
                object[] oParams = { "@MessageID", oMessage.MessageID, "@Profile", oMessage.Profile, "@Subject", oMessage.Subject, "@Message", oMessage.Message, "@dtTime", DateTime.Now.ToUniversalTime() };
                if (oMessage.Profile != 0 && ProfileValue("[Profile]", oMessage.Profile) == null)
                    oRet.MSG_USER = "Profile Not Found ";
                else if (oMessage.MessageID > 0)
                    oRet = Answer(ExecSQL("Update tbl_Message_Center set [Profile] = @Profile, [Subject] = @Subject, [Message] = @Message where [MessageID] = @MessageID", oParams) == 1,
                        "Message Updated ", "Message Id Not Valid ");
                else
                {
                    ExecSQL("Insert into tbl_Message_Center ([Profile], [Subject], [Message], [CreatedOn]) values (@Profile, @Subject, @Message, @dtTime)", oParams);
                    oRet = Answer(true, "Message Added ", null);
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_EDIT_MESSAGE_CENTER " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public MXGNx_INFO GET_ADMIN_MESSAGE(MXGNx_IN_PARAM oParam)
        {
            MXGNx_INFO oRet = new MXGNx_INFO();
            try
            {
                oRet = ReadMessages(false, "where m.[MessageID] = @MessageID", "@MessageID", oParam.MessageID).FirstOrDefault() ?? oRet;
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADMIN_MESSAGE " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<MXGNx_INFO> GET_LOGIN_PROFILE_MESSAGES(MXGNx_IN_PARAM oParam)
        {
            List<MXGNx_INFO> oRet = new List<MXGNx_INFO>();
            try
            {
                oRet = ReadMessages(true, "where m.[Profile] in (0, @Profile) and exists (Select 1 from tbl_User_Profile where [Profile] = @Profile)", "@Profile", oParam.Profile);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_LOGIN_PROFILE_MESSAGES " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public MXGNx_INFO_ALL GET_ADM_PROFILE_MESSAGES(MXGNx_IN_PARAM oParam)
        {
            MXGNx_INFO_ALL oRet = new MXGNx_INFO_ALL();
            oRet.lstMessage = new List<MXGNx_INFO>();
            try
            {
                List<MXGNx_INFO> lstMessage = ReadMessages(false, "");
                oRet.Count = lstMessage.Count;
                oRet.lstMessage = lstMessage.Skip(oParam.Initial).Take(oParam.MaxCount > 0 ? oParam.MaxCount : oRet.Count).ToList();
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_PROFILE_MESSAGES " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL UPDATE_USER_READ(MXGNx_IN_PARAM oParam)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                // one read mark per profile and message, and only on a message to that profile or to all
                ExecSQL("Delete from tbl_Message_Read where [MessageID] = @MessageID and [Profile] = @Profile", "@MessageID", oParam.MessageID, "@Profile", oParam.Profile);
                String sSQL = "Insert into tbl_Message_Read ([MessageID], [Profile]) Select m.[MessageID], p.[Profile] from tbl_Message_Center m, tbl_User_Profile p";
                sSQL += " where m.[MessageID] = @MessageID and p.[Profile] = @Profile and m.[Profile] in (0, @Profile)";
                oRet = Answer(ExecSQL(sSQL, "@MessageID", oParam.MessageID, "@Profile", oParam.Profile) == 1, "Message Marked Read ", "Message Not Found ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("UPDATE_USER_READ " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_INT SEARCH_USERS_BYEMAIL(MXGNx_IN_PARAM oParam)
        {
            Ret_INT oRet = new Ret_INT();
            try
            {
                oRet.Result = Convert.ToInt32(ExecScalar("Select [Profile] from tbl_User_Profile with (nolock) where [Email] = @Email", "@Email", EmailOf(oParam.Email)));
                oRet.MSG_USER = oRet.Result > 0 ? "Profile Found " : "Email Not Found ";
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("SEARCH_USERS_BYEMAIL " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region USER_REWARD
        public Ret_BOOL ADD_ADM_AFL_REWARD(StructCRMLib.AFL_REWARD_CFG_ADD oRwrd)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                AFL_REWARD_CFG oCFG = oRwrd.oCFG;
                object[] oValues = { oCFG.Reward, oCFG.Valid_Business, oCFG.Valid_Lot, oCFG.Valid_Refer, oCFG.Valid_Direct_Busi, oCFG.Valid_Direct_Lot, oCFG.Valid_Direct_Refer,
                    oCFG.RewardInfo, oCFG.Banner1, oCFG.Banner2, oCFG.Banner3, oCFG.TnC, oCFG.Duration, oCFG.LockingDays, (int)oCFG.oStatus };
                object[] oParams = REWARD_COLS.SelectMany((sCol, i) => new[] { "@" + sCol, oValues[i] }).Concat(new object[] { "@dtTime", DateTime.Now.ToUniversalTime() }).ToArray();
                // a reward is known by its name: the same name again edits it
                if (String.IsNullOrEmpty(oCFG.Reward))
                    oRet.MSG_USER = "Reward Name Required ";
                else if (ExecSQL("Update tbl_Afl_Reward set " + String.Join(", ", REWARD_COLS.Select(sCol => "[" + sCol + "] = @" + sCol)) + " where [Reward] = @Reward", oParams) > 0)
                    oRet = Answer(true, "Reward Updated ", null);
                else
                {
                    ExecSQL("Insert into tbl_Afl_Reward ([" + String.Join("], [", REWARD_COLS) + "], [CreatedOn]) values (@" + String.Join(", @", REWARD_COLS) + ", @dtTime)", oParams);
                    oRet = Answer(true, "Reward Added ", null);
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_ADM_AFL_REWARD " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<StructCRMLib.AFL_REWARD_CFG_GET> GET_ADM_AFL_REWARD(StructCRMLib.TRX_IN_PARAM oParam)
        {
            List<AFL_REWARD_CFG_GET> oRet = new List<AFL_REWARD_CFG_GET>();
            try
            {
                ReadRows("Select [RewardID], [" + String.Join("], [", REWARD_COLS) + "] from tbl_Afl_Reward with (nolock) order by [RewardID]", oReader =>
                {
                    AFL_REWARD_CFG oCFG = new AFL_REWARD_CFG();
                    oCFG.Reward = Convert.ToString(oReader.GetValue(1));
                    oCFG.Valid_Business = Convert.ToDouble(oReader.GetValue(2));
                    oCFG.Valid_Lot = Convert.ToDouble(oReader.GetValue(3));
                    oCFG.Valid_Refer = Convert.ToDouble(oReader.GetValue(4));
                    oCFG.Valid_Direct_Busi = Convert.ToDouble(oReader.GetValue(5));
                    oCFG.Valid_Direct_Lot = Convert.ToDouble(oReader.GetValue(6));
                    oCFG.Valid_Direct_Refer = Convert.ToDouble(oReader.GetValue(7));
                    oCFG.RewardInfo = Convert.ToString(oReader.GetValue(8));
                    oCFG.Banner1 = Convert.ToString(oReader.GetValue(9));
                    oCFG.Banner2 = Convert.ToString(oReader.GetValue(10));
                    oCFG.Banner3 = Convert.ToString(oReader.GetValue(11));
                    oCFG.TnC = Convert.ToString(oReader.GetValue(12));
                    oCFG.Duration = Convert.ToInt32(oReader.GetValue(13));
                    oCFG.LockingDays = Convert.ToInt32(oReader.GetValue(14));
                    oCFG.oStatus = (ENABLE_DISABLE)Convert.ToInt32(oReader.GetValue(15));
                    oRet.Add(new AFL_REWARD_CFG_GET { RewardID = Convert.ToInt32(oReader.GetValue(0)), oCFG = oCFG });
                });
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_AFL_REWARD " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL DEL_AFL_REWARD(StructCRMLib.TRX_IN_PARAM oParam)
        {
            Ret_BOOL oRet = DeleteByID("tbl_Afl_Reward", "RewardID", Convert.ToInt32(oParam.Reserve1), "Reward");
            if (oRet.Result)
                ExecSQL("Delete from tbl_Afl_Reward_Trg where [RewardID] = @RewardID", "@RewardID", Convert.ToInt32(oParam.Reserve1));
            return oRet;
        }

        public List<StructCRMLib.AFL_REWARD_USER_TRG> GET_CLNT_REWARD_TRIGGER(StructCRMLib.TRX_IN_PARAM oParam)
        {
            List<AFL_REWARD_USER_TRG> oRet = new List<AFL_REWARD_USER_TRG>();
            try
            {
                oRet = ReadRewardTriggers("t.[Profile] = @Profile", "@Profile", Convert.ToInt32(oParam.Reserve1)).Select(oGet => new AFL_REWARD_USER_TRG
                {
                    RewardTrgID = oGet.RewardTrgID, RewardID = oGet.RewardID, Reward = oGet.Reward, Status = oGet.Status,
                    dtTm = oGet.dtTm, dtTmVal = oGet.dtTmVal, TriggerLog = oGet.oInfo.TriggerLog
                }).ToList();
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_CLNT_REWARD_TRIGGER " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public StructCRMLib.AFL_REWARD_USER_GET_ALL GET_ADM_REWARD_TRIGGER_USERS(StructCRMLib.AFL_FILTER_REWRDA_TRG oParam)
        {
            AFL_REWARD_USER_GET_ALL oRet = new AFL_REWARD_USER_GET_ALL();
            oRet.lstReward = new List<AFL_REWARD_USER_GET>();
            try
            {
                String sWhere = "(@RewardID = 0 or t.[RewardID] = @RewardID) and (@Status = 0 or " + REWARD_STATUS + " = @Status) and (@Profile = 0 or t.[Profile] = @Profile)";
                sWhere += " and (@Email = '' or p.[Email] = @Email) and t.[CreatedOn] >= @dtFrom and t.[CreatedOn] <= @dtTo";
                List<AFL_REWARD_USER_GET> lstReward = ReadRewardTriggers(sWhere, "@RewardID", oParam.RewardID, "@Status", (int)oParam.Status,
                    "@Profile", oParam.oType == FILTER_TYPE.PROFILE ? Convert.ToInt32(oParam.Value) : 0, "@Email", oParam.oType == FILTER_TYPE.EMAIL ? EmailOf(oParam.Value) : "",
                    "@dtFrom", TimeOf(oParam.dtFrom, DateTime.MinValue), "@dtTo", TimeOf(oParam.dtTo, DateTime.MaxValue));
                oRet.Count = lstReward.Count;
                oRet.lstReward = lstReward.Skip(oParam.Initial).Take(oParam.MaxCount > 0 ? oParam.MaxCount : oRet.Count).ToList();
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_ADM_REWARD_TRIGGER_USERS " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL ADD_REWARD_TRIGGER(StructCRMLib.AFL_REWARD_USER_ADD oReward)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                // only an enabled reward can be reached, by a profile that exists
                String sSQL = "Insert into tbl_Afl_Reward_Trg ([RewardID], [Profile], [TriggerLog], [ValidTill], [CreatedOn]) Select r.[RewardID], p.[Profile], @TriggerLog, @ValidTill, @dtTime";
                sSQL += " from tbl_Afl_Reward r, tbl_User_Profile p where r.[RewardID] = @RewardID and r.[Status] = @Enabled and p.[Profile] = @Profile";
                int Rows = ExecSQL(sSQL, "@TriggerLog", oReward.TriggerLog, "@ValidTill", oReward.dtVal.ToUniversalTime(), "@dtTime", DateTime.Now.ToUniversalTime(),
                    "@RewardID", oReward.RewardID, "@Enabled", (int)ENABLE_DISABLE.ENABLE, "@Profile", oReward.Profile);
                oRet = Answer(Rows == 1, "Reward Added To Profile ", "Reward Or Profile Not Valid ");
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_REWARD_TRIGGER " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region SUPPORT HELPERS
        private void AddTicketMessage(int TicketID, bool isExec, int UserID, String sMessage)
        {
            ExecSQL("Insert into tbl_Support_Message ([TicketID], [isExec], [UserID], [Message], [isRead], [CreatedOn]) values (@TicketID, @isExec, @UserID, @Message, 0, @dtTime)",
                "@TicketID", TicketID, "@isExec", Convert.ToInt32(isExec), "@UserID", UserID, "@Message", sMessage, "@dtTime", DateTime.Now.ToUniversalTime());
        }

        // Tickets of oParam.TicketID and oParam.Status when set, newest first: a client sees its own only, an executive all or oParam.Profile's;
        // Unread: the messages of the other side that this side has not read
        private List<TKTNx_RAISE_TKT> ReadTickets(TKTNx_PARAM oParam, bool isExec)
        {
            List<TKTNx_RAISE_TKT> lstTicket = new List<TKTNx_RAISE_TKT>();
            String sSQL = "Select t.[TicketID], t.[Profile], t.[Subject], t.[Priority], t.[Status], t.[CreatedOn], (Select count(*) from tbl_Support_Message m where m.[TicketID] = t.[TicketID] and m.[isExec] <> @isExec and m.[isRead] = 0)";
            sSQL += " from tbl_Support_Ticket t with (nolock) where ((@isExec = 1 and @Profile = 0) or t.[Profile] = @Profile) and (@TicketID = 0 or t.[TicketID] = @TicketID) and (@Status = 0 or t.[Status] = @Status) order by t.[TicketID] desc";
            ReadRows(sSQL, oReader =>
            {
                TKTNx_RAISE_TKT oTicket = new TKTNx_RAISE_TKT();
                oTicket.TicketID = Convert.ToInt32(oReader.GetValue(0));
                oTicket.Profile = Convert.ToInt32(oReader.GetValue(1));
                oTicket.Subject = Convert.ToString(oReader.GetValue(2));
                oTicket.Priority = Convert.ToInt32(oReader.GetValue(3));
                oTicket.Status = (STATUS)Convert.ToInt32(oReader.GetValue(4));
                oTicket.dtTm = StampOf(oReader.GetValue(5));
                oTicket.Unread = Convert.ToInt32(oReader.GetValue(6));
                lstTicket.Add(oTicket);
            }, "@isExec", Convert.ToInt32(isExec), "@Profile", oParam.Profile, "@TicketID", oParam.TicketID, "@Status", (int)oParam.Status);
            return lstTicket;
        }

        // messages of sWhere, newest first; bProfile: isRead says whether @Profile read each, else ReadCount says how many profiles read it
        private List<MXGNx_INFO> ReadMessages(bool bProfile, String sWhere, params object[] oParams)
        {
            List<MXGNx_INFO> lstMessage = new List<MXGNx_INFO>();
            String sSQL = "Select m.[MessageID], m.[Profile], m.[Subject], m.[Message], m.[CreatedOn], (Select count(*) from tbl_Message_Read r where r.[MessageID] = m.[MessageID]" + (bProfile ? " and r.[Profile] = @Profile)" : ")");
            ReadRows(sSQL + " from tbl_Message_Center m with (nolock) " + sWhere + " order by m.[MessageID] desc", oReader =>
            {
                MXGNx_INFO oMessage = new MXGNx_INFO();
                oMessage.MessageID = Convert.ToInt32(oReader.GetValue(0));
                oMessage.Profile = Convert.ToInt32(oReader.GetValue(1));
                oMessage.Subject = Convert.ToString(oReader.GetValue(2));
                oMessage.Message = Convert.ToString(oReader.GetValue(3));
                oMessage.dtTm = StampOf(oReader.GetValue(4));
                if (bProfile)
                    oMessage.isRead = Convert.ToInt32(oReader.GetValue(5)) > 0;
                else
                    oMessage.ReadCount = Convert.ToInt32(oReader.GetValue(5));
                lstMessage.Add(oMessage);
            }, oParams);
            return lstMessage;
        }

        // reached rewards of sWhere with their reward and profile, newest first
        private List<AFL_REWARD_USER_GET> ReadRewardTriggers(String sWhere, params object[] oParams)
        {
            List<AFL_REWARD_USER_GET> lstReward = new List<AFL_REWARD_USER_GET>();
            String sSQL = "Select t.[RewardTrgID], t.[RewardID], r.[Reward], " + REWARD_STATUS + ", t.[CreatedOn], t.[ValidTill], t.[TriggerLog], p.[Profile], p.[First], p.[Last], p.[Email]";
            sSQL += " from tbl_Afl_Reward_Trg t with (nolock) join tbl_Afl_Reward r on r.[RewardID] = t.[RewardID] join tbl_User_Profile p on p.[Profile] = t.[Profile] where " + sWhere + " order by t.[RewardTrgID] desc";
            ReadRows(sSQL, oReader =>
            {
                AFL_REWARD_USER_GET oGet = new AFL_REWARD_USER_GET();
                oGet.RewardTrgID = Convert.ToInt32(oReader.GetValue(0));
                oGet.RewardID = Convert.ToInt32(oReader.GetValue(1));
                oGet.Reward = Convert.ToString(oReader.GetValue(2));
                oGet.Status = Convert.ToInt32(oReader.GetValue(3));
                oGet.dtTm = StampOf(oReader.GetValue(4));
                oGet.dtTmVal = StampOf(oReader.GetValue(5));
                oGet.oInfo = new AFL_REWARD_USER_INFO();
                oGet.oInfo.TriggerLog = Convert.ToString(oReader.GetValue(6));
                oGet.oInfo.Profile = Convert.ToInt32(oReader.GetValue(7));
                oGet.oInfo.Name = Convert.ToString(oReader.GetValue(8)) + " " + Convert.ToString(oReader.GetValue(9));
                oGet.oInfo.Email = Convert.ToString(oReader.GetValue(10));
                lstReward.Add(oGet);
            }, oParams.Concat(new object[] { "@dtNow", DateTime.Now.ToUniversalTime() }).ToArray());
            return lstReward;
        }

        private static TIMESTAMP_INFO StampOf(object oTime)
        {
            return new TIMESTAMP_INFO { Timestamp = Convert.ToDateTime(oTime).ToString("yyyy-MM-dd HH:mm:ss") };
        }
        #endregion
    }
}
