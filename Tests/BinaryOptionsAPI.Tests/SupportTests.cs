using System;
using System.Collections.Generic;
using System.Linq;
using StructCRMLib;
using StructNxLib;
using Xunit;

namespace BinaryOptionsAPI.Tests
{
    public class SupportTests
    {
        // a service with two signed-up clients, Ann and Bob
        static BinaryOptionsALL ServiceWithClients(out int Ann, out int Bob)
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oService.ADD_CRM_SETTINGS(new TRX_MST_SETTINGS { oSignupMode = SIGNUP_MODE.WITHOUT_VERIFY });
            Ann = (int)oService.MAKE_USER_SIGNUP(new TRX_USER_SIGNUP { First = "Ann", Last = "Lee", Email = "ann@client.test" }).Profile;
            Bob = (int)oService.MAKE_USER_SIGNUP(new TRX_USER_SIGNUP { First = "Bob", Last = "Roy", Email = "bob@client.test" }).Profile;
            return oService;
        }

        // the one ticket as its client (Profile) or the executives (0) see it
        static TKTNx_RAISE_TKT Ticket(BinaryOptionsALL oService, int Profile)
        {
            TKTNx_PARAM oParam = new TKTNx_PARAM { Profile = Profile };
            return (Profile > 0 ? oService.GET_CLNT_TKT(oParam).lstTicket : oService.GET_ADM_TKT(oParam).lstTicket).Single();
        }

        static List<MXGNx_INFO> Inbox(BinaryOptionsALL oService, int Profile) => oService.GET_LOGIN_PROFILE_MESSAGES(new MXGNx_IN_PARAM { Profile = Profile });

        [Fact]
        public void TicketsAreRaisedAnsweredListedAndClosed()
        {
            BinaryOptionsALL oService = ServiceWithClients(out int Ann, out int Bob);
            int Tkt = oService.MAKE_SUPPORT_TICKET(new TKTNx_RAISE_TKT { Profile = Ann, Subject = "Deposit missing", Message = "Sent 100 USD", Priority = 2 }).Result;
            oService.MAKE_SUPPORT_TICKET(new TKTNx_RAISE_TKT { Profile = Bob, Subject = "Password", Message = "Locked out" });
            Assert.Equal(0, oService.MAKE_SUPPORT_TICKET(new TKTNx_RAISE_TKT { Profile = 99, Subject = "x" }).Result);

            Assert.True(oService.MAKE_SUPPORT_MESSAGE(new TKTNx_MESSAGE { TicketID = Tkt, isExec = true, UserID = 1, Message = "Credited" }).Result);
            Assert.False(oService.MAKE_SUPPORT_MESSAGE(new TKTNx_MESSAGE { TicketID = Tkt, UserID = Bob, Message = "not mine" }).Result);
            TKTNx_RAISE_TKT oTicket = Ticket(oService, Ann);
            Assert.Equal(new object[] { Tkt, "Deposit missing", 2, STATUS.ANSWERED, 1 }, new object[] { oTicket.TicketID, oTicket.Subject, oTicket.Priority, oTicket.Status, oTicket.Unread });
            Assert.Equal(new[] { "False:Sent 100 USD", "True:Credited" },
                oService.GET_CLNT_TKT_MESSAGE(new TKTNx_PARAM { Profile = Ann, TicketID = Tkt }).lstMessage.Select(o => o.isExec + ":" + o.Message));

            TKTNx_MESSAGE_ALL oAll = oService.GET_ADM_TKT(new TKTNx_PARAM { MaxCount = 1 });
            Assert.Equal(new[] { 2, Bob }, new[] { oAll.Count, oAll.lstTicket.Single().Profile });
            Assert.True(oService.UPDATE_SUPPORT_TICKET(new TKTNx_PARAM { TicketID = Tkt, Status = STATUS.CLOSED }).Result);
            Assert.Equal(Bob, oService.GET_ADM_TKT(new TKTNx_PARAM { Status = STATUS.OPEN }).lstTicket.Single().Profile);
        }

        [Fact]
        public void ReadMarksOfATicketAreKeptPerSide()
        {
            BinaryOptionsALL oService = ServiceWithClients(out int Ann, out int Bob);
            int Tkt = oService.MAKE_SUPPORT_TICKET(new TKTNx_RAISE_TKT { Profile = Ann, Subject = "Bonus", Message = "Where is it?" }).Result;
            oService.MAKE_SUPPORT_MESSAGE(new TKTNx_MESSAGE { TicketID = Tkt, UserID = Ann, Message = "Any news?" });
            oService.MAKE_SUPPORT_MESSAGE(new TKTNx_MESSAGE { TicketID = Tkt, isExec = true, UserID = 1, Message = "Tomorrow" });
            Assert.Equal(new[] { 1, 2 }, new[] { Ticket(oService, Ann).Unread, Ticket(oService, 0).Unread });

            Assert.False(oService.UPDATE_SUPPORT_TICKET_READ_STATUS(new TKTNx_PARAM { Profile = Bob, TicketID = Tkt }).Result);
            Assert.True(oService.UPDATE_SUPPORT_TICKET_READ_STATUS(new TKTNx_PARAM { Profile = Ann, TicketID = Tkt }).Result);
            Assert.Equal(new[] { 0, 2 }, new[] { Ticket(oService, Ann).Unread, Ticket(oService, 0).Unread });
            oService.UPDATE_SUPPORT_TICKET_READ_STATUS(new TKTNx_PARAM { TicketID = Tkt, isExec = true });
            Assert.Equal(new[] { 0, 0 }, new[] { Ticket(oService, Ann).Unread, Ticket(oService, 0).Unread });
        }

        [Fact]
        public void MessagesAreAddedEditedReadListedAndDeleted()
        {
            BinaryOptionsALL oService = ServiceWithClients(out int Ann, out int Bob);
            oService.ADD_EDIT_MESSAGE_CENTER(new MXGNx_INFO { Profile = Ann, Subject = "KYC", Message = "ID" });
            Assert.False(oService.ADD_EDIT_MESSAGE_CENTER(new MXGNx_INFO { Profile = 99, Subject = "x" }).Result);
            Assert.True(oService.ADD_EDIT_MESSAGE_CENTER(new MXGNx_INFO { MessageID = 1, Profile = Ann, Subject = "KYC", Message = "ID and address" }).Result);
            Assert.Equal("ID and address", oService.GET_ADMIN_MESSAGE(new MXGNx_IN_PARAM { MessageID = 1 }).Message);

            Assert.False(oService.UPDATE_USER_READ(new MXGNx_IN_PARAM { MessageID = 1, Profile = Bob }).Result);
            Assert.True(oService.UPDATE_USER_READ(new MXGNx_IN_PARAM { MessageID = 1, Profile = Ann }).Result);
            Assert.True(Assert.Single(Inbox(oService, Ann)).isRead);

            oService.ADD_EDIT_MESSAGE_CENTER(new MXGNx_INFO { Subject = "Holiday", Message = "Closed on Friday" });
            MXGNx_INFO_ALL oAll = oService.GET_ADM_PROFILE_MESSAGES(new MXGNx_IN_PARAM { Initial = 1 });
            Assert.Equal(new[] { 2, 1, 1 }, new[] { oAll.Count, oAll.lstMessage.Single().MessageID, oAll.lstMessage.Single().ReadCount });
            Assert.True(oService.DELETE_EDIT_MESSAGE(new MXGNx_IN_PARAM { MessageID = 1 }).Result);
            Assert.Equal("Holiday", Assert.Single(Inbox(oService, Ann)).Subject);
        }

        [Fact]
        public void AMessageToAllReachesEveryProfileAndIsReadByEachApart()
        {
            BinaryOptionsALL oService = ServiceWithClients(out int Ann, out int Bob);
            oService.ADD_EDIT_MESSAGE_CENTER(new MXGNx_INFO { Subject = "New symbols", Message = "Gold is live" });
            int Cy = (int)oService.MAKE_USER_SIGNUP(new TRX_USER_SIGNUP { First = "Cy", Email = "cy@client.test" }).Profile;
            Assert.All(new[] { Ann, Bob, Cy }, Profile => Assert.Equal("Gold is live", Assert.Single(Inbox(oService, Profile)).Message));
            Assert.Empty(Inbox(oService, 99));

            oService.UPDATE_USER_READ(new MXGNx_IN_PARAM { MessageID = 1, Profile = Bob });
            Assert.Equal(new[] { false, true, false }, new[] { Ann, Bob, Cy }.Select(Profile => Inbox(oService, Profile)[0].isRead));
        }

        [Fact]
        public void AnEmailFindsItsProfileAndAnUnknownOneNone()
        {
            BinaryOptionsALL oService = ServiceWithClients(out int Ann, out int Bob);
            Assert.Equal(Bob, oService.SEARCH_USERS_BYEMAIL(new MXGNx_IN_PARAM { Email = " Bob@Client.test" }).Result);
            Ret_INT oNone = oService.SEARCH_USERS_BYEMAIL(new MXGNx_IN_PARAM { Email = "nobody@client.test" });
            Assert.Equal(new object[] { 0, "Email Not Found " }, new object[] { oNone.Result, oNone.MSG_USER });
        }

        [Fact]
        public void RewardsAreConfiguredReachedAndListed()
        {
            BinaryOptionsALL oService = ServiceWithClients(out int Ann, out int Bob);
            oService.ADD_ADM_AFL_REWARD(new AFL_REWARD_CFG_ADD { oCFG = new AFL_REWARD_CFG { Reward = "Watch", Valid_Business = 5000 } });
            oService.ADD_ADM_AFL_REWARD(new AFL_REWARD_CFG_ADD { oCFG = new AFL_REWARD_CFG { Reward = "Watch", Valid_Business = 8000, oStatus = ENABLE_DISABLE.ENABLE } });
            oService.ADD_ADM_AFL_REWARD(new AFL_REWARD_CFG_ADD { oCFG = new AFL_REWARD_CFG { Reward = "Trip", Valid_Refer = 20 } });
            List<AFL_REWARD_CFG_GET> lstReward = oService.GET_ADM_AFL_REWARD(new TRX_IN_PARAM());
            Assert.Equal(new[] { "1:Watch:8000", "2:Trip:0" }, lstReward.Select(o => o.RewardID + ":" + o.oCFG.Reward + ":" + o.oCFG.Valid_Business));

            DateTime dtVal = DateTime.UtcNow.Date.AddDays(30);
            Assert.True(oService.ADD_REWARD_TRIGGER(new AFL_REWARD_USER_ADD { RewardID = 1, Profile = Ann, TriggerLog = "5000 USD", dtVal = dtVal }).Result);
            oService.ADD_REWARD_TRIGGER(new AFL_REWARD_USER_ADD { RewardID = 1, Profile = Bob, dtVal = DateTime.UtcNow.AddDays(-1) });
            Assert.False(oService.ADD_REWARD_TRIGGER(new AFL_REWARD_USER_ADD { RewardID = 2, Profile = Ann, dtVal = dtVal }).Result);
            AFL_REWARD_USER_TRG oTrg = oService.GET_CLNT_REWARD_TRIGGER(new TRX_IN_PARAM { Reserve1 = Ann.ToString() }).Single();
            Assert.Equal(new object[] { "Watch", 1, "5000 USD", dtVal.ToString("yyyy-MM-dd HH:mm:ss") }, new object[] { oTrg.Reward, oTrg.Status, oTrg.TriggerLog, oTrg.dtTmVal.Timestamp });

            AFL_REWARD_USER_GET_ALL oAll = oService.GET_ADM_REWARD_TRIGGER_USERS(new AFL_FILTER_REWRDA_TRG { RewardID = 1, MaxCount = 1 });
            Assert.Equal(new object[] { 2, "Bob Roy" }, new object[] { oAll.Count, oAll.lstReward.Single().oInfo.Name });
            Assert.Equal(Ann, oService.GET_ADM_REWARD_TRIGGER_USERS(new AFL_FILTER_REWRDA_TRG { Status = STATUS.ACTIVE, oType = FILTER_TYPE.EMAIL, Value = "ANN@client.test" }).lstReward.Single().oInfo.Profile);

            Assert.True(oService.DEL_AFL_REWARD(new TRX_IN_PARAM { Reserve1 = "1" }).Result);
            Assert.Empty(oService.GET_CLNT_REWARD_TRIGGER(new TRX_IN_PARAM { Reserve1 = Ann.ToString() }));
        }
    }
}
