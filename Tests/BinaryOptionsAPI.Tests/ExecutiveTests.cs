using System.Collections.Generic;
using StructCRMLib;
using StructNxLib;
using STRUCT_MASTER;
using Xunit;

namespace BinaryOptionsAPI.Tests
{
    public class ExecutiveTests
    {
        static BinaryOptionsALL ServiceWithExecutive()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oService.ADD_HIER_PERMIT(new EXEC_ROLE_PR { RoleType = 2, lstPermit = new List<string> { "CLIENT_VIEW", "DEPT_APPROVE" } });
            oService.ADD_EXECUTVE(new EXECUTIVE_INFO { Name = "Asha", Email = "asha@broker.test", Code = "EX01", Password = "s3cret", RoleType = 2, DeptID = 1, CreatedBy = 1 });
            return oService;
        }

        [Fact]
        public void DepartmentsAndSubDepartmentsAreAddedEditedListedAndDeleted()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oService.ADD_EXECH_MASTER(new EXEC_DEPT_MASTER { Dept = "Dealing", Status = STATUS.ACTIVE });
            oService.ADD_EXECH_MASTER(new EXEC_DEPT_MASTER { Dept = "Accounts", Status = STATUS.ACTIVE });
            Assert.True(oService.ADD_EXECH_MASTER(new EXEC_DEPT_MASTER { DeptID = 2, Dept = "Finance", Status = STATUS.ACTIVE }).Result);
            Assert.True(oService.UPDATE_EXECH_MASTER(new EXEC_DEPT_MASTER_STATUS { DeptID = 1, Status = STATUS.INACTIVE }).Result);
            List<EXEC_DEPT_MASTER> lstDept = oService.GET_EXECH_MASTER(new TRX_IN_PARAM());
            Assert.Equal(new[] { "Dealing", "Finance" }, lstDept.ConvertAll(oDept => oDept.Dept));
            Assert.Equal(STATUS.INACTIVE, lstDept[0].Status);

            oService.ADD_EXEC_SUB_MASTER(new EXEC_DEPT_MASTER_SUB { DeptID = 1, SubDept = "Risk" });
            oService.ADD_EXEC_SUB_MASTER(new EXEC_DEPT_MASTER_SUB { DeptID = 2, SubDept = "Payouts" });
            Assert.False(oService.ADD_EXEC_SUB_MASTER(new EXEC_DEPT_MASTER_SUB { DeptID = 9, SubDept = "Nowhere" }).Result);
            Assert.True(oService.UPDATE_EXECH_SUB_PERMIT(new EXEC_SUB_PERMIT { SubDeptID = 2, lstPermit = new List<string> { "WDRAW_APPROVE" } }).Result);
            EXEC_DEPT_MASTER_SUB oSub = Assert.Single(oService.GET_EXECH_SUB_MASTER(new TRX_IN_PARAM { Reserve1 = "2" }));
            Assert.Equal(new[] { "WDRAW_APPROVE" }, oSub.lstPermit);

            Assert.True(oService.DEL_EXECH_MASTER(new TRX_IN_PARAM { Reserve1 = "2" }).Result);
            Assert.Equal("Risk", Assert.Single(oService.GET_EXECH_SUB_MASTER(new TRX_IN_PARAM())).SubDept);
            Assert.True(oService.DEL_EXECH_SUB_MASTER(new TRX_IN_PARAM { Reserve1 = "1" }).Result);
            Assert.Empty(oService.GET_EXECH_SUB_MASTER(new TRX_IN_PARAM()));
        }

        [Fact]
        public void ExecutivesStartWithTheirRoleDefaultsAndAnswerWithoutPassword()
        {
            BinaryOptionsALL oService = ServiceWithExecutive();
            Assert.Equal(new[] { "CLIENT_VIEW", "DEPT_APPROVE" }, Assert.Single(oService.GET_HIER_DEFAULT_ROLES(new TRX_IN_PARAM())).lstPermit);
            Assert.False(oService.ADD_EXECUTVE(new EXECUTIVE_INFO { Name = "Other", Email = "asha@broker.test", Password = "x" }).Result);
            oService.ADD_EXECUTVE(new EXECUTIVE_INFO { Name = "Ben", Email = "ben@broker.test", Password = "pw", RoleType = 3 });

            EXECUTIVE_INFO_RO oExec = oService.GET_EXECUTIVE_BYID(new LOGIN_PERMIT_INFO { ExecID = 1 });
            Assert.Equal("asha@broker.test", oExec.Email);
            Assert.Equal(new[] { "CLIENT_VIEW", "DEPT_APPROVE" }, oExec.lstPermit);
            Assert.True(oService.ADD_EXEC_PERMIT(new EXEC_USER_PR { ExecID = 2, lstPermit = new List<string> { "TICKET_REPLY" } }).Result);
            Assert.Equal(new[] { "Asha", "Ben" }, oService.GET_EXECUTIVE(new TRX_IN_PARAM()).ConvertAll(oInfo => oInfo.Name));
            Assert.Equal(new[] { "TICKET_REPLY" }, oService.GET_EXECUTIVE(new TRX_IN_PARAM())[1].lstPermit);
        }

        [Fact]
        public void ExecutiveLogsInWithEmailAndPasswordOnly()
        {
            BinaryOptionsALL oService = ServiceWithExecutive();
            TRX_ADM_LOGIN_RESP oLogin = oService.LOGIN_EXECUTIVE(new LOGIN_INFO { Email = "asha@broker.test", Password = "s3cret" });
            Assert.Equal(1, oLogin.ExecId);
            Assert.Equal("EX01", oLogin.Code);
            Assert.False(string.IsNullOrEmpty(oLogin.Key));
            Assert.Null(oLogin.ERR_MSG);

            EXEC_LOGIN_RESP oLogin2 = oService.LOGIN_EXECUTIVE_v2(new LOGIN_INFO { Email = "asha@broker.test", Password = "s3cret" });
            Assert.Equal(new[] { "CLIENT_VIEW", "DEPT_APPROVE" }, oLogin2.lstPermit);

            TRX_ADM_LOGIN_RESP oRefused = oService.LOGIN_EXECUTIVE(new LOGIN_INFO { Email = "asha@broker.test", Password = "wrong" });
            Assert.Equal(0, oRefused.ExecId);
            Assert.Null(oRefused.Key);
            Assert.NotNull(oRefused.ERR_MSG);
        }

        [Fact]
        public void PasswordChangesOnlyWhenTheOldOneMatches()
        {
            BinaryOptionsALL oService = ServiceWithExecutive();
            Assert.False(oService.CHANGE_EXEC_PWD(new LOGIN_CHNG_PWD { ExecID = 1, OldPassword = "wrong", NewPassword = "n3w" }).Result);
            Assert.Equal(1, oService.LOGIN_EXECUTIVE(new LOGIN_INFO { Email = "asha@broker.test", Password = "s3cret" }).ExecId);
            Assert.True(oService.CHANGE_EXEC_PWD(new LOGIN_CHNG_PWD { ExecID = 1, OldPassword = "s3cret", NewPassword = "n3w" }).Result);
            Assert.Equal(1, oService.LOGIN_EXECUTIVE(new LOGIN_INFO { Email = "asha@broker.test", Password = "n3w" }).ExecId);
        }

        [Fact]
        public void BonusRulesAreAddedEditedReadAndDeleted()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oService.ADD_TRN_BONUS(new TRX_RL_BONUS_ADD { Bonus = new TRX_RL_BONUS { Name = "Welcome", MIN = 100, MAX = 1000, Type = PERC_FIXED.PERC, Value = 10 } });
            oService.ADD_TRN_BONUS(new TRX_RL_BONUS_ADD { Bonus = new TRX_RL_BONUS { Name = "Flat", Type = PERC_FIXED.FIXED, Value = 50 } });
            Assert.True(oService.ADD_TRN_BONUS(new TRX_RL_BONUS_ADD { BonusID = 2, Bonus = new TRX_RL_BONUS { Name = "Flat 75", Type = PERC_FIXED.FIXED, Value = 75 } }).Result);

            Assert.Equal(2, oService.GET_TRN_BONUS(new TRX_PARAM()).Count);
            TRX_RL_BONUS_GET oBonus = Assert.Single(oService.GET_TRN_BONUS(new TRX_PARAM { Reserve1 = 2 }));
            Assert.Equal("Flat 75", oBonus.Bonus.Name);
            Assert.Equal(75, oBonus.Bonus.Value);

            Assert.True(oService.DEL_TRN_BONUS(new TRX_PARAM { Reserve1 = 1 }).Result);
            Ret_BOOL oRet = oService.DEL_TRN_BONUS(new TRX_PARAM { Reserve1 = 1 });
            Assert.False(oRet.Result);
            Assert.Equal("Bonus Id Not Valid ", oRet.MSG_USER);
        }

        [Fact]
        public void PackagesAreSavedListedAndDeleted()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oService.ADD_CRM_PKG(new TRX_ACCOUNT_PKG_ADD { CreatedBy = 1, oPkg = new TRX_ACCOUNT_PKG { Pkg = "Standard", Min = 100, Max = 10000, Manager = 1, Leverage = 100, MaxAllow = 3, Group = "demoforex" } });
            oService.ADD_CRM_PKG(new TRX_ACCOUNT_PKG_ADD { CreatedBy = 1, oPkg = new TRX_ACCOUNT_PKG { Pkg = "Pro", Leverage = 200, Group = "pro-usd" } });

            TRX_ACCOUNT_PKG_GET oPkg = Assert.Single(oService.GET_CRM_PKG(new TRX_PARAM { Reserve1 = 1 }));
            Assert.Equal("demoforex", oPkg.oPkg.Group);
            Assert.Equal(100, oPkg.oPkg.Leverage);
            Assert.True(oService.DEL_CRM_PKG(new TRX_PARAM { Reserve1 = 1 }).Result);
            Assert.Equal("Pro", Assert.Single(oService.GET_CRM_PKG(new TRX_PARAM())).oPkg.Pkg);
            Assert.False(oService.DEL_CRM_PKG(new TRX_PARAM { Reserve1 = 1 }).Result);
        }

        [Fact]
        public void PartnersAreSavedWithTheirPackagesAndDeleted()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oService.ADD_PARTNER(new TRX_PARTNER_ADD { oPartner = new TRX_PARTNER_IN { Name = "Alpha", Partner_Code = "ALPHA", CommVal = 2.5, lstGrp = new List<TRX_PARTNER_INFO> { new TRX_PARTNER_INFO { PkgID = 1, Pkg = "Standard" } } } });
            oService.ADD_PARTNER(new TRX_PARTNER_ADD { oPartner = new TRX_PARTNER_IN { Name = "Beta", Partner_Code = "BETA" } });

            List<TRX_PARTNER_GET> lstPartner = oService.GET_PARTNERS(new TRX_IN_PARAM());
            Assert.Equal(2, lstPartner.Count);
            Assert.Equal("Standard", Assert.Single(lstPartner[0].oPartner.lstGrp).Pkg);
            Assert.Empty(lstPartner[1].oPartner.lstGrp);
            Assert.NotNull(lstPartner[0].oCreated.Timestamp);

            Assert.True(oService.DEL_PARTNER(new TRX_IN_PARAM { Reserve1 = lstPartner[0].PartnerId.ToString() }).Result);
            Assert.Equal("BETA", Assert.Single(oService.GET_PARTNERS(new TRX_IN_PARAM())).oPartner.Partner_Code);
        }
    }
}
