using System;
using System.Collections.Generic;
using System.Linq;
using StructNxLib;
using StructCRMLib;
using STRUCT_MASTER;

namespace Tradersoom
{
    public partial class Tradersoom
    {
        #region GENERAL COMMON
        public Ret_BOOL ADD_EXECH_MASTER(EXEC_DEPT_MASTER oExecMaster)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                if (oExecMaster.DeptID > 0 && ExecSQL("Update tbl_Exec_Dept set [Dept] = @Dept, [Status] = @Status where [DeptID] = @DeptID",
                    "@Dept", oExecMaster.Dept, "@Status", (int)oExecMaster.Status, "@DeptID", oExecMaster.DeptID) > 0)
                    oRet.MSG_USER = "Department Updated Successfully ";
                else
                {
                    ExecSQL("Insert into tbl_Exec_Dept ([Dept], [Status], [CreatedBy], [CreatedOn]) values (@Dept, @Status, @CreatedBy, @dtTime)",
                        "@Dept", oExecMaster.Dept, "@Status", (int)oExecMaster.Status, "@CreatedBy", oExecMaster.CreatedBy, "@dtTime", DateTime.Now.ToUniversalTime());
                    oRet.MSG_USER = "Department Added Successfully ";
                }
                oRet.Result = true;
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_EXECH_MASTER " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL UPDATE_EXECH_MASTER(EXEC_DEPT_MASTER_STATUS oMasterStat)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                oRet.Result = ExecSQL("Update tbl_Exec_Dept set [Status] = @Status where [DeptID] = @DeptID", "@Status", (int)oMasterStat.Status, "@DeptID", oMasterStat.DeptID) > 0;
                oRet.MSG_USER = oRet.Result ? "Department Status Updated Successfully " : "Department Id Not Valid ";
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("UPDATE_EXECH_MASTER " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL DEL_EXECH_MASTER(StructCRMLib.TRX_IN_PARAM oParam)
        {
            Ret_BOOL oRet = DeleteByID("tbl_Exec_Dept", "DeptID", Convert.ToInt32(oParam.Reserve1), "Department");
            if (oRet.Result)
                ExecSQL("Delete from tbl_Exec_SubDept where [DeptID] = @DeptID", "@DeptID", Convert.ToInt32(oParam.Reserve1));
            return oRet;
        }

        public List<EXEC_DEPT_MASTER> GET_EXECH_MASTER(StructCRMLib.TRX_IN_PARAM oParam)
        {
            List<EXEC_DEPT_MASTER> oRet = new List<EXEC_DEPT_MASTER>();
            try
            {
                ReadRows("Select [DeptID], [Dept], [Status], [CreatedBy], [CreatedOn] from tbl_Exec_Dept with (nolock)", oReader =>
                {
                    EXEC_DEPT_MASTER oDept = new EXEC_DEPT_MASTER();
                    oDept.DeptID = Convert.ToInt32(oReader.GetValue(0));
                    oDept.Dept = Convert.ToString(oReader.GetValue(1));
                    oDept.Status = (STATUS)Convert.ToInt32(oReader.GetValue(2));
                    oDept.CreatedBy = Convert.ToInt32(oReader.GetValue(3));
                    oDept.Timestamp = Convert.ToDateTime(oReader.GetValue(4)).ToString("yyyy-MM-dd HH:mm:ss");
                    oRet.Add(oDept);
                });
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_EXECH_MASTER " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL ADD_EXEC_SUB_MASTER(EXEC_DEPT_MASTER_SUB oExecSub)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                if (Convert.ToInt32(ExecScalar("Select count(*) from tbl_Exec_Dept with (nolock) where [DeptID] = @DeptID", "@DeptID", oExecSub.DeptID)) <= 0)
                    oRet.MSG_USER = "Department Id Not Valid ";
                else if (oExecSub.SubDeptID > 0 && ExecSQL("Update tbl_Exec_SubDept set [DeptID] = @DeptID, [SubDept] = @SubDept, [Permit] = @Permit where [SubDeptID] = @SubDeptID",
                    "@DeptID", oExecSub.DeptID, "@SubDept", oExecSub.SubDept, "@Permit", JoinPermit(oExecSub.lstPermit), "@SubDeptID", oExecSub.SubDeptID) > 0)
                {
                    oRet.Result = true;
                    oRet.MSG_USER = "Sub Department Updated Successfully ";
                }
                else
                {
                    ExecSQL("Insert into tbl_Exec_SubDept ([DeptID], [SubDept], [Permit], [CreatedBy], [CreatedOn]) values (@DeptID, @SubDept, @Permit, @CreatedBy, @dtTime)",
                        "@DeptID", oExecSub.DeptID, "@SubDept", oExecSub.SubDept, "@Permit", JoinPermit(oExecSub.lstPermit), "@CreatedBy", oExecSub.CreatedBy, "@dtTime", DateTime.Now.ToUniversalTime());
                    oRet.Result = true;
                    oRet.MSG_USER = "Sub Department Added Successfully ";
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_EXEC_SUB_MASTER " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL UPDATE_EXECH_SUB_PERMIT(EXEC_SUB_PERMIT oExecStat)
        {
            return SetPermit("tbl_Exec_SubDept", "SubDeptID", oExecStat.SubDeptID, oExecStat.lstPermit, "Sub Department");
        }

        public Ret_BOOL DEL_EXECH_SUB_MASTER(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return DeleteByID("tbl_Exec_SubDept", "SubDeptID", Convert.ToInt32(oParam.Reserve1), "Sub Department");
        }

        public List<EXEC_DEPT_MASTER_SUB> GET_EXECH_SUB_MASTER(StructCRMLib.TRX_IN_PARAM oParam)
        {
            List<EXEC_DEPT_MASTER_SUB> oRet = new List<EXEC_DEPT_MASTER_SUB>();
            try
            {
                int iDeptID = Convert.ToInt32(oParam.Reserve1);
                String sSQL = "Select [SubDeptID], [DeptID], [SubDept], [Permit], [CreatedBy], [CreatedOn] from tbl_Exec_SubDept with (nolock)";
                if (iDeptID > 0)
                    sSQL += " where [DeptID] = @DeptID";
                ReadRows(sSQL, oReader =>
                {
                    EXEC_DEPT_MASTER_SUB oSub = new EXEC_DEPT_MASTER_SUB();
                    oSub.SubDeptID = Convert.ToInt32(oReader.GetValue(0));
                    oSub.DeptID = Convert.ToInt32(oReader.GetValue(1));
                    oSub.SubDept = Convert.ToString(oReader.GetValue(2));
                    oSub.lstPermit = SplitPermit(oReader.GetValue(3));
                    oSub.CreatedBy = Convert.ToInt32(oReader.GetValue(4));
                    oSub.Timestamp = Convert.ToDateTime(oReader.GetValue(5)).ToString("yyyy-MM-dd HH:mm:ss");
                    oRet.Add(oSub);
                }, "@DeptID", iDeptID);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_EXECH_SUB_MASTER " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL ADD_EXECUTVE(EXECUTIVE_INFO oExec)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                if (Convert.ToInt32(ExecScalar("Select count(*) from tbl_Executive with (nolock) where [Email] = @Email", "@Email", oExec.Email)) > 0)
                    oRet.MSG_USER = "Executive Email Already Exists ";
                else
                {
                    // A new executive starts with the default permissions of the role type
                    String sSQL = "Insert into tbl_Executive ([Name], [Email], [Code], [Password], [RoleType], [DeptID], [SubDeptID], [Permit], [CreatedBy], [CreatedOn])";
                    sSQL += " values (@Name, @Email, @Code, @Password, @RoleType, @DeptID, @SubDeptID, (Select [Permit] from tbl_Exec_Role_Permit where [RoleType] = @RoleType), @CreatedBy, @dtTime)";
                    ExecSQL(sSQL, "@Name", oExec.Name, "@Email", oExec.Email, "@Code", oExec.Code, "@Password", oExec.Password, "@RoleType", oExec.RoleType,
                        "@DeptID", oExec.DeptID, "@SubDeptID", oExec.SubDeptID, "@CreatedBy", oExec.CreatedBy, "@dtTime", DateTime.Now.ToUniversalTime());
                    oRet.Result = true;
                    oRet.MSG_USER = "Executive Added Successfully ";
                }
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_EXECUTVE " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL ADD_EXEC_PERMIT(EXEC_USER_PR oPermit)
        {
            return SetPermit("tbl_Executive", "ExecID", oPermit.ExecID, oPermit.lstPermit, "Executive");
        }

        public List<EXECUTIVE_INFO_RO> GET_EXECUTIVE(StructCRMLib.TRX_IN_PARAM oParam)
        {
            List<EXECUTIVE_INFO_RO> oRet = new List<EXECUTIVE_INFO_RO>();
            try
            {
                oRet = ReadExecutives(0);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_EXECUTIVE " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public StructCRMLib.TRX_ADM_LOGIN_RESP LOGIN_EXECUTIVE(LOGIN_INFO oLogin)
        {
            TRX_ADM_LOGIN_RESP oRet = new TRX_ADM_LOGIN_RESP();
            try
            {
                String sSQL = "Select [ExecID], [Name], [Email], [Code], [RoleType], [CreatedBy] from tbl_Executive with (nolock) where [Email] = @Email and [Password] = @Password";
                ReadRows(sSQL, oReader =>
                {
                    oRet.Key = Guid.NewGuid().ToString("N");
                    oRet.ExecId = Convert.ToInt32(oReader.GetValue(0));
                    oRet.Name = Convert.ToString(oReader.GetValue(1));
                    oRet.Email = Convert.ToString(oReader.GetValue(2));
                    oRet.Code = Convert.ToString(oReader.GetValue(3));
                    oRet.RoleType = Convert.ToInt32(oReader.GetValue(4));
                    oRet.CreatedBy = Convert.ToInt32(oReader.GetValue(5));
                }, "@Email", oLogin.Email, "@Password", oLogin.Password);
                if (oRet.ExecId <= 0)
                    oRet.ERR_MSG = "Invalid Email or Password ";
            }
            catch (Exception Excp)
            {
                oRet.ERR_MSG = "Login Failed ";
                oLogMsg.logMsg("LOGIN_EXECUTIVE " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public EXECUTIVE_INFO_RO GET_EXECUTIVE_BYID(LOGIN_PERMIT_INFO oPermit)
        {
            EXECUTIVE_INFO_RO oRet = new EXECUTIVE_INFO_RO();
            try
            {
                oRet = ReadExecutives(oPermit.ExecID).FirstOrDefault() ?? oRet;
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_EXECUTIVE_BYID " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL CHANGE_EXEC_PWD(LOGIN_CHNG_PWD oChangePwd)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                oRet.Result = ExecSQL("Update tbl_Executive set [Password] = @NewPassword where [ExecID] = @ExecID and [Password] = @OldPassword",
                    "@NewPassword", oChangePwd.NewPassword, "@ExecID", oChangePwd.ExecID, "@OldPassword", oChangePwd.OldPassword) > 0;
                oRet.MSG_USER = oRet.Result ? "Password Changed Successfully " : "Old Password Not Valid ";
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("CHANGE_EXEC_PWD " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        // Executives without their password: all of them, or the one ExecID names
        private List<EXECUTIVE_INFO_RO> ReadExecutives(int ExecID)
        {
            List<EXECUTIVE_INFO_RO> lstExec = new List<EXECUTIVE_INFO_RO>();
            String sSQL = "Select [ExecID], [Name], [Email], [Code], [RoleType], [DeptID], [SubDeptID], [Permit], [CreatedBy], [CreatedOn] from tbl_Executive with (nolock)";
            if (ExecID > 0)
                sSQL += " where [ExecID] = @ExecID";
            ReadRows(sSQL, oReader =>
            {
                EXECUTIVE_INFO_RO oExec = new EXECUTIVE_INFO_RO();
                oExec.ExecID = Convert.ToInt32(oReader.GetValue(0));
                oExec.Name = Convert.ToString(oReader.GetValue(1));
                oExec.Email = Convert.ToString(oReader.GetValue(2));
                oExec.Code = Convert.ToString(oReader.GetValue(3));
                oExec.RoleType = Convert.ToInt32(oReader.GetValue(4));
                oExec.DeptID = Convert.ToInt32(oReader.GetValue(5));
                oExec.SubDeptID = Convert.ToInt32(oReader.GetValue(6));
                oExec.lstPermit = SplitPermit(oReader.GetValue(7));
                oExec.CreatedBy = Convert.ToInt32(oReader.GetValue(8));
                oExec.Timestamp = Convert.ToDateTime(oReader.GetValue(9)).ToString("yyyy-MM-dd HH:mm:ss");
                lstExec.Add(oExec);
            }, "@ExecID", ExecID);
            return lstExec;
        }

        // Permissions are kept as one comma separated [Permit] column
        private Ret_BOOL SetPermit(String sTable, String sIDColumn, int ID, List<string> lstPermit, String sWhat)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                oRet.Result = ExecSQL("Update " + sTable + " set [Permit] = @Permit where [" + sIDColumn + "] = @ID", "@Permit", JoinPermit(lstPermit), "@ID", ID) > 0;
                oRet.MSG_USER = oRet.Result ? sWhat + " Permissions Updated Successfully " : sWhat + " Id Not Valid ";
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("SetPermit " + sWhat + " " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        private static String JoinPermit(List<string> lstPermit)
        {
            return String.Join(",", lstPermit ?? new List<string>());
        }

        private static List<string> SplitPermit(object oPermit)
        {
            return Convert.ToString(oPermit).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }
        #endregion

        #region ADM_BONUS
        public Ret_BOOL ADD_TRN_BONUS(StructCRMLib.TRX_RL_BONUS_ADD oBonusAdd)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                TRX_RL_BONUS oBonus = oBonusAdd.Bonus;
                object[] oParams = { "@Name", oBonus.Name, "@MIN", oBonus.MIN, "@MAX", oBonus.MAX, "@Type", (int)oBonus.Type, "@Value", oBonus.Value, "@BonusID", oBonusAdd.BonusID, "@dtTime", DateTime.Now.ToUniversalTime() };
                if (oBonusAdd.BonusID > 0 && ExecSQL("Update tbl_Rule_Bonus set [Name] = @Name, [MinVal] = @MIN, [MaxVal] = @MAX, [Type] = @Type, [Amount] = @Value where [BonusID] = @BonusID", oParams) > 0)
                    oRet.MSG_USER = "Bonus Updated Successfully ";
                else
                {
                    ExecSQL("Insert into tbl_Rule_Bonus ([Name], [MinVal], [MaxVal], [Type], [Amount], [CreatedOn]) values (@Name, @MIN, @MAX, @Type, @Value, @dtTime)", oParams);
                    oRet.MSG_USER = "Bonus Added Successfully ";
                }
                oRet.Result = true;
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_TRN_BONUS " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<StructCRMLib.TRX_RL_BONUS_GET> GET_TRN_BONUS(StructCRMLib.TRX_PARAM oGet)
        {
            List<TRX_RL_BONUS_GET> oRet = new List<TRX_RL_BONUS_GET>();
            try
            {
                String sSQL = "Select [BonusID], [Name], [MinVal], [MaxVal], [Type], [Amount], [CreatedOn] from tbl_Rule_Bonus with (nolock)";
                if (oGet.Reserve1 > 0)
                    sSQL += " where [BonusID] = @BonusID";
                ReadRows(sSQL, oReader =>
                {
                    TRX_RL_BONUS_GET oBonus = new TRX_RL_BONUS_GET();
                    oBonus.Bonus = new TRX_RL_BONUS();
                    oBonus.BonusID = Convert.ToInt32(oReader.GetValue(0));
                    oBonus.Bonus.Name = Convert.ToString(oReader.GetValue(1));
                    oBonus.Bonus.MIN = Convert.ToDouble(oReader.GetValue(2));
                    oBonus.Bonus.MAX = Convert.ToDouble(oReader.GetValue(3));
                    oBonus.Bonus.Type = (PERC_FIXED)Convert.ToInt32(oReader.GetValue(4));
                    oBonus.Bonus.Value = Convert.ToDouble(oReader.GetValue(5));
                    oBonus.Timestamp = Convert.ToDateTime(oReader.GetValue(6)).ToString("yyyy-MM-dd HH:mm:ss");
                    oRet.Add(oBonus);
                }, "@BonusID", oGet.Reserve1);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_TRN_BONUS " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL DEL_TRN_BONUS(StructCRMLib.TRX_PARAM oGet)
        {
            return DeleteByID("tbl_Rule_Bonus", "BonusID", oGet.Reserve1, "Bonus");
        }
        #endregion

        #region PACKAGES
        public Ret_BOOL ADD_CRM_PKG(StructCRMLib.TRX_ACCOUNT_PKG_ADD oPkg)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                TRX_ACCOUNT_PKG oAdd = oPkg.oPkg;
                String sSQL = "Insert into tbl_Account_Pkg ([Pkg], [BonusPlan], [AccountType], [MinVal], [MaxVal], [Manager], [Leverage], [Rule_Dept], [Rule_WDraw], [MaxAllow], [MTGroup], [CreatedBy], [CreatedOn])";
                sSQL += " values (@Pkg, @BonusPlan, @AccountType, @Min, @Max, @Manager, @Leverage, @Rule_Dept, @Rule_WDraw, @MaxAllow, @Group, @CreatedBy, @dtTime)";
                ExecSQL(sSQL, "@Pkg", oAdd.Pkg, "@BonusPlan", oAdd.BonusPlan, "@AccountType", oAdd.AccountType, "@Min", oAdd.Min, "@Max", oAdd.Max, "@Manager", oAdd.Manager,
                    "@Leverage", oAdd.Leverage, "@Rule_Dept", oAdd.Rule_Dept, "@Rule_WDraw", oAdd.Rule_WDraw, "@MaxAllow", oAdd.MaxAllow, "@Group", oAdd.Group,
                    "@CreatedBy", oPkg.CreatedBy, "@dtTime", DateTime.Now.ToUniversalTime());
                oRet.Result = true;
                oRet.MSG_USER = "Package Added Successfully ";
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_CRM_PKG " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<StructCRMLib.TRX_ACCOUNT_PKG_GET> GET_CRM_PKG(StructCRMLib.TRX_PARAM oParam)
        {
            List<TRX_ACCOUNT_PKG_GET> oRet = new List<TRX_ACCOUNT_PKG_GET>();
            try
            {
                String sSQL = "Select [PkgID], [Pkg], [BonusPlan], [AccountType], [MinVal], [MaxVal], [Manager], [Leverage], [Rule_Dept], [Rule_WDraw], [MaxAllow], [MTGroup], [CreatedOn] from tbl_Account_Pkg with (nolock)";
                if (oParam.Reserve1 > 0)
                    sSQL += " where [PkgID] = @PkgID";
                ReadRows(sSQL, oReader =>
                {
                    TRX_ACCOUNT_PKG_GET oGet = new TRX_ACCOUNT_PKG_GET();
                    oGet.oPkg = new TRX_ACCOUNT_PKG();
                    oGet.PkgID = Convert.ToInt32(oReader.GetValue(0));
                    oGet.oPkg.Pkg = Convert.ToString(oReader.GetValue(1));
                    oGet.oPkg.BonusPlan = Convert.ToInt32(oReader.GetValue(2));
                    oGet.oPkg.AccountType = Convert.ToInt32(oReader.GetValue(3));
                    oGet.oPkg.Min = Convert.ToDouble(oReader.GetValue(4));
                    oGet.oPkg.Max = Convert.ToDouble(oReader.GetValue(5));
                    oGet.oPkg.Manager = Convert.ToInt32(oReader.GetValue(6));
                    oGet.oPkg.Leverage = Convert.ToInt32(oReader.GetValue(7));
                    oGet.oPkg.Rule_Dept = Convert.ToInt32(oReader.GetValue(8));
                    oGet.oPkg.Rule_WDraw = Convert.ToInt32(oReader.GetValue(9));
                    oGet.oPkg.MaxAllow = Convert.ToInt32(oReader.GetValue(10));
                    oGet.oPkg.Group = Convert.ToString(oReader.GetValue(11));
                    oGet.oPkg.Timestamp = Convert.ToDateTime(oReader.GetValue(12)).ToString("yyyy-MM-dd HH:mm:ss");
                    oRet.Add(oGet);
                }, "@PkgID", oParam.Reserve1);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_CRM_PKG " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL DEL_CRM_PKG(StructCRMLib.TRX_PARAM oParam)
        {
            return DeleteByID("tbl_Account_Pkg", "PkgID", oParam.Reserve1, "Package");
        }
        #endregion

        #region SELNENIX
        public Ret_BOOL DEL_PARTNER(TRX_IN_PARAM oParam)
        {
            Ret_BOOL oRet = DeleteByID("tbl_Partner", "PartnerId", Convert.ToInt32(oParam.Reserve1), "Partner");
            if (oRet.Result)
                ExecSQL("Delete from tbl_Partner_Pkg where [PartnerId] = @PartnerId", "@PartnerId", Convert.ToInt32(oParam.Reserve1));
            return oRet;
        }

        public List<TRX_PARTNER_GET> GET_PARTNERS(TRX_IN_PARAM oParam)
        {
            List<TRX_PARTNER_GET> oRet = new List<TRX_PARTNER_GET>();
            try
            {
                ReadRows("Select [PartnerId], [Name], [Email], [Phone], [Partner_Code], [CommType], [CommVal], [ExecID], [CreatedOn] from tbl_Partner with (nolock)", oReader =>
                {
                    TRX_PARTNER_GET oGet = new TRX_PARTNER_GET();
                    oGet.oPartner = new TRX_PARTNER_IN();
                    oGet.PartnerId = Convert.ToInt32(oReader.GetValue(0));
                    oGet.oPartner.Name = Convert.ToString(oReader.GetValue(1));
                    oGet.oPartner.Email = Convert.ToString(oReader.GetValue(2));
                    oGet.oPartner.Phone = Convert.ToString(oReader.GetValue(3));
                    oGet.oPartner.Partner_Code = Convert.ToString(oReader.GetValue(4));
                    oGet.oPartner.CommType = Convert.ToInt32(oReader.GetValue(5));
                    oGet.oPartner.CommVal = Convert.ToDouble(oReader.GetValue(6));
                    oGet.oPartner.ExecID = Convert.ToInt32(oReader.GetValue(7));
                    oGet.oCreated = StampOf(oReader.GetValue(8));
                    oGet.oPartner.lstGrp = new List<TRX_PARTNER_INFO>();
                    oRet.Add(oGet);
                });
                foreach (TRX_PARTNER_GET oGet in oRet)
                    ReadRows("Select [PkgID], [Pkg] from tbl_Partner_Pkg with (nolock) where [PartnerId] = @PartnerId", oReader =>
                    {
                        TRX_PARTNER_INFO oInfo = new TRX_PARTNER_INFO();
                        oInfo.PkgID = Convert.ToInt32(oReader.GetValue(0));
                        oInfo.Pkg = Convert.ToString(oReader.GetValue(1));
                        oGet.oPartner.lstGrp.Add(oInfo);
                    }, "@PartnerId", oGet.PartnerId);
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_PARTNERS " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public Ret_BOOL ADD_PARTNER(TRX_PARTNER_ADD oAdd)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                TRX_PARTNER_IN oPartner = oAdd.oPartner;
                String sSQL = "Insert into tbl_Partner ([Name], [Email], [Phone], [Partner_Code], [CommType], [CommVal], [ExecID], [CreatedOn])";
                sSQL += " values (@Name, @Email, @Phone, @Partner_Code, @CommType, @CommVal, @ExecID, @dtTime); SELECT @@IDENTITY as PartnerId ";
                int PartnerId = Convert.ToInt32(ExecScalar(sSQL, "@Name", oPartner.Name, "@Email", oPartner.Email, "@Phone", oPartner.Phone, "@Partner_Code", oPartner.Partner_Code,
                    "@CommType", oPartner.CommType, "@CommVal", oPartner.CommVal, "@ExecID", oPartner.ExecID, "@dtTime", DateTime.Now.ToUniversalTime()));
                foreach (TRX_PARTNER_INFO oInfo in oPartner.lstGrp ?? new List<TRX_PARTNER_INFO>())
                    ExecSQL("Insert into tbl_Partner_Pkg ([PartnerId], [PkgID], [Pkg]) values (@PartnerId, @PkgID, @Pkg)", "@PartnerId", PartnerId, "@PkgID", oInfo.PkgID, "@Pkg", oInfo.Pkg);
                oRet.Result = true;
                oRet.MSG_USER = "Partner Added Successfully ";
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_PARTNER " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region SERVICE -V4
        public Ret_BOOL ADD_HIER_PERMIT(EXEC_ROLE_PR oExecPermit)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                ExecSQL("Delete from tbl_Exec_Role_Permit where [RoleType] = @RoleType", "@RoleType", oExecPermit.RoleType);
                ExecSQL("Insert into tbl_Exec_Role_Permit ([RoleType], [Permit]) values (@RoleType, @Permit)", "@RoleType", oExecPermit.RoleType, "@Permit", JoinPermit(oExecPermit.lstPermit));
                oRet.Result = true;
                oRet.MSG_USER = "Role Permissions Saved Successfully ";
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_HIER_PERMIT " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public List<EXECUTIVE_HIER_GET> GET_HIER_DEFAULT_ROLES(TRX_IN_PARAM oParam)
        {
            List<EXECUTIVE_HIER_GET> oRet = new List<EXECUTIVE_HIER_GET>();
            try
            {
                ReadRows("Select [RoleType], [Permit] from tbl_Exec_Role_Permit with (nolock) order by [RoleType]", oReader =>
                {
                    EXECUTIVE_HIER_GET oRole = new EXECUTIVE_HIER_GET();
                    oRole.RoleType = Convert.ToInt32(oReader.GetValue(0));
                    oRole.lstPermit = SplitPermit(oReader.GetValue(1));
                    oRet.Add(oRole);
                });
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_HIER_DEFAULT_ROLES " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public EXEC_LOGIN_RESP LOGIN_EXECUTIVE_v2(LOGIN_INFO oLogin)
        {
            EXEC_LOGIN_RESP oRet = new EXEC_LOGIN_RESP();
            oRet.oLogin = LOGIN_EXECUTIVE(oLogin);
            if (oRet.oLogin.ExecId > 0)
                oRet.lstPermit = GET_EXECUTIVE_BYID(new LOGIN_PERMIT_INFO { ExecID = oRet.oLogin.ExecId }).lstPermit;
            return oRet;
        }
        #endregion
    }
}
