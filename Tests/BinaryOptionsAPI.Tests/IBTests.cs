using System.Collections.Generic;
using System.Linq;
using StructCRMLib;
using StructNxLib;
using Xunit;

namespace BinaryOptionsAPI.Tests
{
    public class IBTests
    {
        // Ann <- Bob <- Cy <- Dee: each referred by the one before
        static BinaryOptionsALL ServiceWithTree()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oService.ADD_CRM_SETTINGS(new TRX_MST_SETTINGS { oSignupMode = SIGNUP_MODE.WITHOUT_VERIFY });
            foreach (string sName in new[] { "Ann", "Bob", "Cy", "Dee" })
                oService.MAKE_USER_SIGNUP(new TRX_USER_SIGNUP { First = sName, Last = "Lee", Email = sName.ToLower() + "@client.test" });
            for (int Profile = 2; Profile <= 4; Profile++)
                oService.UPDATE_REFER_BY(Param(Profile, Profile - 1));
            return oService;
        }

        static int AddPlan(BinaryOptionsALL oService, string sName)
        {
            oService.ADD_IBNx_COMMISSION_PLAN(new IBNx_COMISSION_ADD_GET { oCommmission = new IBNx_COMISSION { Commission = sName } });
            return oService.GET_IBNx_COMMISSION_PLAN(Param(null)).Last().CommissionId;
        }

        static Ret_BOOL Earn(BinaryOptionsALL oService, int IB, double Comm, string sTime, int Account = 5001)
        {
            return oService.ADD_IB_COMM(new TRX_IB_EARN_ADD { Profile = IB, oEarn = new TRX_IB_EARN { Comm = Comm, From = Account, Tm = new TIMESTAMP_INFO { Timestamp = sTime } } });
        }

        static TRX_IN_PARAM Param(object Reserve1, object Reserve2 = null)
        {
            return new TRX_IN_PARAM { Reserve1 = Reserve1?.ToString(), Reserve2 = Reserve2?.ToString() };
        }

        static List<IBNx_LVL_COMM_INFO> Tiers(params int[] Comm)
        {
            return Comm.Select(One => new IBNx_LVL_COMM_INFO { Comm = One }).ToList();
        }

        static Ret_BOOL Share(BinaryOptionsALL oService, int IB, int EarnID, int Referal, int Level, double Comm, double Lot)
        {
            return oService.ADD_IB_SUBIB_COMM(new TRX_IB_SUBIB_EARN_ADD { Profile = IB, EarnID = EarnID, Referal = Referal, Level = Level, Comm = Comm, Lot = Lot });
        }

        [Fact]
        public void SharingPlansAreNamedSavedWithTheirLevelsReadAndDeleted()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            int Broking = oService.ADD_IBNx_ADM_SHARING_PLAN(new IBNx_ADM_SHARING_PLAN_ADD { SharingName = "Broking", Source = IBNx_COMMISSION_SOURCE_TYPE.BROKER }).Result;
            int Deposit = oService.ADD_IBNx_ADM_SHARING_PLAN(new IBNx_ADM_SHARING_PLAN_ADD { SharingName = "Deposit", Source = IBNx_COMMISSION_SOURCE_TYPE.DEPOSIT }).Result;
            Assert.Equal(new[] { "Broking", "Deposit" }, oService.GET_IBNx_ADM_SHARING_PLAN(Param(null)).Select(o => o.SharingName));

            IBNx_SHARING_PLAN_ADD oAdd = new IBNx_SHARING_PLAN_ADD { oSharing = new IBNx_SHARING_PLAN { SharingID = 99 }, lstShare = new List<IBNx_SHARING_PLAN_INFO>
                { new IBNx_SHARING_PLAN_INFO { Level = 1, lstCommission1 = Tiers(50, 60) }, new IBNx_SHARING_PLAN_INFO { Level = 2, lstCommission2 = Tiers(20) } } };
            Assert.Equal("Sharing Plan Id Not Valid ", oService.ADD_IBNx_SHARING_PLAN(oAdd).MSG_USER);
            oAdd.oSharing.SharingID = Broking;
            Assert.True(oService.ADD_IBNx_SHARING_PLAN(oAdd).Result);

            IBNx_SHARING_PLAN_GET oPlan = oService.GET_IBNx_SHARING_PLAN(Param(Broking));
            Assert.Equal("Broking", oPlan.oSharing.CommShare);
            Assert.Equal(new[] { 1, 2 }, oPlan.lstShare.Select(o => o.Level));
            Assert.Equal(new[] { 50, 60 }, oPlan.lstShare[0].lstCommission1.Select(o => o.Comm));
            Assert.Equal(20, Assert.Single(oPlan.lstShare[1].lstCommission2).Comm);

            Assert.Equal(2, Assert.Single(oService.GET_IBNx_SHARING_PLAN_BY_CATEGORY(Param(1))).Level);
            Assert.True(oService.DEL_IBNx_SHARING_PLAN(Param(Broking)).Result);
            Assert.Empty(oService.GET_IBNx_SHARING_PLAN(Param(Broking)).lstShare);
            Assert.True(oService.DEL_IBNx_ADM_SHARING_PLAN(Param(Deposit)).Result);
            Assert.False(oService.DEL_IBNx_ADM_SHARING_PLAN(Param(Deposit)).Result);
        }

        [Fact]
        public void CommissionPlansAreAddedEditedDeletedAndKeptAsPackageDefaults()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            int Gold = AddPlan(oService, "Gold");
            AddPlan(oService, "Silver");
            Assert.True(oService.ADD_IBNx_COMMISSION_PLAN(new IBNx_COMISSION_ADD_GET { CommissionId = Gold, oCommmission = new IBNx_COMISSION { Commission = "Gold Plus" } }).Result);
            Assert.Equal(new[] { "Gold Plus", "Silver" }, oService.GET_IBNx_COMMISSION_PLAN(Param(null)).Select(o => o.oCommmission.Commission));

            oService.ADD_CRM_PKG(new TRX_ACCOUNT_PKG_ADD { oPkg = new TRX_ACCOUNT_PKG { Pkg = "Standard" } });
            Assert.True(oService.ADD_ADM_DEF_PKG_COMM(new IB_PKG_COMM_ADD { PkgID = 1, CommID = Gold }).Result);
            Assert.Equal("Commission Plan Id Not Valid ", oService.ADD_ADM_DEF_PKG_COMM(new IB_PKG_COMM_ADD { PkgID = 1, CommID = 99 }).MSG_USER);
            Assert.Equal("Gold Plus", Assert.Single(oService.GET_ADM_DEF_PLG_COMM(Param(null))).Comm);
            Assert.True(oService.DEL_ADM_DEF_PKG_COMM(new IB_PKG_COMM_ADD { PkgID = 1 }).Result);

            Assert.True(oService.DEL_IBNx_COMMISSION_PLAN(Param(Gold)).Result);
            Assert.Equal("Silver", Assert.Single(oService.GET_IBNx_COMMISSION_PLAN(Param(null))).oCommmission.Commission);
        }

        [Fact]
        public void OnlyOnePlanIsTheDefaultAndProfilesWithoutTheirOwnPlanHaveIt()
        {
            BinaryOptionsALL oService = ServiceWithTree();
            int Gold = AddPlan(oService, "Gold"), Silver = AddPlan(oService, "Silver");
            Assert.True(oService.UPDATE_IBNx_COMMISSION_PLAN_SET_DEF(Param(Gold)).Result);
            Assert.True(oService.UPDATE_IBNx_COMMISSION_PLAN_SET_DEF(Param(Silver)).Result);
            Assert.False(oService.UPDATE_IBNx_COMMISSION_PLAN_SET_DEF(Param(99)).Result);
            Assert.Equal(new[] { 0, 1 }, oService.GET_IBNx_COMMISSION_PLAN(Param(null)).Select(o => o.oCommmission.Defailt));

            Assert.True(oService.UPDATE_REFERAL_COMM_PLAN(Param(2, Gold)).Result);
            Assert.Equal("Commission Plan Id Not Valid ", oService.UPDATE_REFERAL_COMM_PLAN(Param(2, 99)).MSG_USER);
            Assert.Equal(new[] { "Gold", "Silver", "Silver" }, oService.GET_IBNx_REFERAL(Param(1)).Select(o => o.Commission));
        }

        [Fact]
        public void TheReferralTreeAnswersThreeLevelsWithCountsBusinessAndLots()
        {
            BinaryOptionsALL oService = ServiceWithTree();
            Earn(oService, 1, 9, "2024-03-01 10:00:00");
            Share(oService, 1, 1, 2, 1, 4, 1.5);
            Share(oService, 1, 1, 4, 3, 5, 2);

            List<IBNx_REFERAL_GET> lstRefer = oService.GET_IBNx_REFERAL(Param(1));
            Assert.Equal(new[] { "Bob Lee", "Cy Lee", "Dee Lee" }, lstRefer.Select(o => o.Master_Name));
            Assert.Equal(new long[] { 1, 2, 3 }, lstRefer.Select(o => o.ReferBy));
            Assert.Equal(new double[] { 2, 1, 0 }, lstRefer.Select(o => o.TotalRefer));
            Assert.Equal(new double[] { 4, 0, 5 }, lstRefer.Select(o => o.SelfBusiness));

            IBNx_REFERAL_ADM_GET_ALL oIBs = oService.GET_ADM_IBNx_REFERAL();
            Assert.Equal(new[] { 1, 2, 3 }, oIBs.lstReferal.Select(o => o.MasterID));
            Assert.Equal(9, oIBs.lstReferal[0].TotalBusiness);
            Assert.Equal(2, Assert.Single(oService.GET_ADM_IBNx_REFERAL_v2(Param("BOB")).lstReferal).MasterID);

            IB_REFERAL_CHART oChart = oService.GET_VIEW_REFERAL_CHART(Param(2));
            Assert.Equal(2, oChart.Level);
            Assert.Equal(3, Assert.Single(oChart.dctReferredBy[1]).MasterID);
            Assert.Equal(4, Assert.Single(oChart.dctReferredBy[2]).MasterID);
        }

        [Fact]
        public void CommissionsAndTheirSubIBSharesAreRecordedAndReadBackPerReferralAndAccount()
        {
            BinaryOptionsALL oService = ServiceWithTree();
            Assert.Equal("Commission 1 Added Successfully ", Earn(oService, 1, 12, "2024-03-01 10:00:00").MSG_USER);
            Earn(oService, 1, 3, "2024-03-02 10:00:00", 5002);
            Assert.Equal("Profile Not Found ", Earn(oService, 99, 1, null).MSG_USER);
            Assert.True(Share(oService, 1, 1, 2, 1, 8, 2).Result && Share(oService, 1, 1, 3, 2, 4, 1).Result && Share(oService, 1, 2, 2, 1, 3, 0.5).Result);
            Assert.Equal("Commission Id Not Valid ", Share(oService, 1, 9, 2, 1, 1, 1).MSG_USER);

            Assert.Equal(new[] { 2, 1 }, oService.GET_CLNT_IB_COMM(new FILTER_INFO { Profile = 1 }).lstEarn.Select(o => o.CommID));
            Assert.Equal(new[] { "Bob Lee", "Cy Lee" }, oService.GET_CNLT_IB_SUBIB_COMM(new IBNx_SUBID_FILTER_INFO { Profile = 1, CommID = 1 }).lstEarn_SubIB.Select(o => o.Referal.Name));
            Assert.Equal("ann@client.test", oService.GET_ADM_IB_COMM(new FILTER_INFO { MaxCount = 1 }).lstEarn.Single().UserInfo.Email);

            TRX_IB_EARN_ALL_v2 oV2 = oService.GET_CLIENT_IB_COMM(new FILTER_INFO { Profile = 1, dtTo = "2024-03-01 23:59:59" });
            Assert.Equal(12, oV2.Commission);
            Assert.Equal(new long[] { 2, 3 }, oV2.lstEarn.Select(o => o.Profile));
            Assert.Equal(3, oV2.T_Lots);

            TRX_IB_BY_REFER_ACCOUNT_v2 oAccounts = oService.GET_CLIENT_ACCOUNT_BY_IB_COMM(new FILTER_INFO { Profile = 1 });
            Assert.Equal(new long[] { 5001, 5002, 5001 }, oAccounts.lstAccount.Select(o => o.Account));
            Assert.Equal(new double[] { 8, 3, 4 }, oAccounts.lstAccount.Select(o => o.Comm));
        }

        [Fact]
        public void CommissionsAreSummedByDayAndByIBOverAWindow()
        {
            BinaryOptionsALL oService = ServiceWithTree();
            Earn(oService, 1, 10, "2024-03-01 09:00:00");
            Earn(oService, 2, 5, "2024-03-01 18:00:00");
            Earn(oService, 1, 7, "2024-03-02 12:00:00");
            Earn(oService, 2, 100, "2024-03-05 12:00:00");
            FILTER_INFO oWindow = new FILTER_INFO { dtFrom = "2024-03-01", dtTo = "2024-03-02 23:59:59" };

            TRX_IB_ADM_EARN_ALL oByDay = oService.GET_ADM_IB_COMM_BY_RANGE(oWindow);
            Assert.Equal(new[] { "2024-03-01", "2024-03-02" }, oByDay.lstEarn.Select(o => o.Tm.Timestamp));
            Assert.Equal(new double[] { 15, 7 }, oByDay.lstEarn.Select(o => o.Comm));
            Assert.Equal(22, oByDay.Total);
            Assert.Equal(122, oByDay.OvlAll);

            TRX_IB_ADM_PRO_EARN_DAILY_ALL oByIB = oService.GET_ADM_IB_PROFILE_COMM_BY_RANGE(oWindow);
            Assert.Equal(new[] { "Ann Lee", "Bob Lee" }, oByIB.lstEarn.Select(o => o.oUser.Name));
            Assert.Equal(new double[] { 17, 5 }, oByIB.lstEarn.Select(o => o.Comm));
        }
    }
}
