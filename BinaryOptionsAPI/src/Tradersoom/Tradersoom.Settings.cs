using System;
using System.Collections.Generic;
using System.Linq;
using StructNxLib;
using StructCRMLib;

namespace Tradersoom
{
    public partial class Tradersoom
    {
        #region GENERAL COMMON
        public Ret_BOOL ADD_CRM_SETTINGS(StructCRMLib.TRX_MST_SETTINGS oSetting)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                String sAlerts = String.Join(",", (oSetting.oAlerts ?? new List<ALERT_INFO>()).Select(oAlert => (int)oAlert));
                ExecSQL("Delete from tbl_Mst_Settings");
                String sSQL = "Insert into tbl_Mst_Settings ([SignupMode], [KYCMode], [WTSConnect], [AgentCode], [SeriesACC], [FT_W2W], [W2W_Comm], [DEPO_Comm], [WDRAW_Comm], [W2W_ExecType], [FT_A2A], [FT_A2A_Externl], [A2A_Comm], ";
                sSQL += "[A2A_ExecType], [FT_Dept], [FT_WDRAW], [IB_URL], [WLT_URL], [WLT_KEY], [WLT_ID], [WLT_PWD], [Alerts], [DefPlaNid], [CreatedBy], [CreatedOn]) values (@SignupMode, @KYCMode, @WTSConnect, @AgentCode, @SeriesACC, ";
                sSQL += "@FT_W2W, @W2W_Comm, @DEPO_Comm, @WDRAW_Comm, @W2W_ExecType, @FT_A2A, @FT_A2A_Externl, @A2A_Comm, @A2A_ExecType, @FT_Dept, @FT_WDRAW, @IB_URL, @WLT_URL, @WLT_KEY, @WLT_ID, @WLT_PWD, @Alerts, @DefPlaNid, @CreatedBy, @dtTime)";
                ExecSQL(sSQL, "@SignupMode", (int)oSetting.oSignupMode, "@KYCMode", (int)oSetting.oKYCMode, "@WTSConnect", (int)oSetting.WTSConnect,
                    "@AgentCode", (int)oSetting.AgentCode, "@SeriesACC", oSetting.SeriesACC, "@FT_W2W", (int)oSetting.FT_W2W, "@W2W_Comm", oSetting.W2W_Comm,
                    "@DEPO_Comm", oSetting.DEPO_Comm, "@WDRAW_Comm", oSetting.WDRAW_Comm, "@W2W_ExecType", (int)oSetting.oW2W_ExecType, "@FT_A2A", (int)oSetting.FT_A2A,
                    "@FT_A2A_Externl", (int)oSetting.FT_A2A_Externl, "@A2A_Comm", oSetting.A2A_Comm, "@A2A_ExecType", (int)oSetting.oA2A_ExecType, "@FT_Dept", (int)oSetting.oFT_Dept,
                    "@FT_WDRAW", (int)oSetting.oFT_WDRAW, "@IB_URL", (int)oSetting.oIB_URL, "@WLT_URL", oSetting.oWLT_URL, "@WLT_KEY", oSetting.oWLT_KEY, "@WLT_ID", oSetting.oWLT_ID,
                    "@WLT_PWD", oSetting.oWLT_PWD, "@Alerts", sAlerts, "@DefPlaNid", oSetting.DefPlaNid, "@CreatedBy", oSetting.CreatedBy, "@dtTime", DateTime.Now.ToUniversalTime());
                oRet.Result = true;
                oRet.MSG_USER = "Settings Saved Successfully ";
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_CRM_SETTINGS " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public StructCRMLib.TRX_MST_SETTINGS GET_CRM_SETTINGS(StructCRMLib.TRX_IN_PARAM oParam)
        {
            TRX_MST_SETTINGS oRet = new TRX_MST_SETTINGS();
            try
            {
                String sSQL = "Select [SignupMode], [KYCMode], [WTSConnect], [AgentCode], [SeriesACC], [FT_W2W], [W2W_Comm], [DEPO_Comm], [WDRAW_Comm], [W2W_ExecType], [FT_A2A], [FT_A2A_Externl], [A2A_Comm], ";
                sSQL += "[A2A_ExecType], [FT_Dept], [FT_WDRAW], [IB_URL], [WLT_URL], [WLT_KEY], [WLT_ID], [WLT_PWD], [Alerts], [DefPlaNid], [CreatedBy], [CreatedOn] from tbl_Mst_Settings with (nolock)";
                ReadRows(sSQL, oReader =>
                {
                    oRet.oSignupMode = (SIGNUP_MODE)Convert.ToInt16(oReader.GetValue(0));
                    oRet.oKYCMode = (KYC_REQUIRE_MODE)Convert.ToInt16(oReader.GetValue(1));
                    oRet.WTSConnect = (ENABLE_DISABLE)Convert.ToInt32(oReader.GetValue(2));
                    oRet.AgentCode = (ENABLE_DISABLE)Convert.ToInt32(oReader.GetValue(3));
                    oRet.SeriesACC = Convert.ToInt64(oReader.GetValue(4));
                    oRet.FT_W2W = (ENABLE_DISABLE)Convert.ToInt32(oReader.GetValue(5));
                    oRet.W2W_Comm = Convert.ToDouble(oReader.GetValue(6));
                    oRet.DEPO_Comm = Convert.ToDouble(oReader.GetValue(7));
                    oRet.WDRAW_Comm = Convert.ToDouble(oReader.GetValue(8));
                    oRet.oW2W_ExecType = (AUTO_MANUAL)Convert.ToInt32(oReader.GetValue(9));
                    oRet.FT_A2A = (ENABLE_DISABLE)Convert.ToInt32(oReader.GetValue(10));
                    oRet.FT_A2A_Externl = (ENABLE_DISABLE)Convert.ToInt32(oReader.GetValue(11));
                    oRet.A2A_Comm = Convert.ToDouble(oReader.GetValue(12));
                    oRet.oA2A_ExecType = (AUTO_MANUAL)Convert.ToInt32(oReader.GetValue(13));
                    oRet.oFT_Dept = (AUTO_MANUAL)Convert.ToInt32(oReader.GetValue(14));
                    oRet.oFT_WDRAW = (AUTO_MANUAL)Convert.ToInt32(oReader.GetValue(15));
                    oRet.oIB_URL = (IB_REFER_URL)Convert.ToInt16(oReader.GetValue(16));
                    oRet.oWLT_URL = Convert.ToString(oReader.GetValue(17));
                    oRet.oWLT_KEY = Convert.ToString(oReader.GetValue(18));
                    oRet.oWLT_ID = Convert.ToString(oReader.GetValue(19));
                    oRet.oWLT_PWD = Convert.ToString(oReader.GetValue(20));
                    oRet.oAlerts = Convert.ToString(oReader.GetValue(21)).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(sAlert => (ALERT_INFO)Convert.ToInt16(sAlert)).ToList();
                    oRet.DefPlaNid = Convert.ToInt32(oReader.GetValue(22));
                    oRet.CreatedBy = Convert.ToInt32(oReader.GetValue(23));
                    oRet.dtTime = Convert.ToDateTime(oReader.GetValue(24)).ToString("yyyy-MM-dd HH:mm:ss");
                });
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_CRM_SETTINGS " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion

        #region ADM_COUPAN
        public Ret_BOOL ADD_TRN_COUPAN(COUPANx_ADD oCoupanAdd)
        {
            return oCoupanNx.ADD_TRN_COUPAN(oCoupanAdd);
        }

        public Ret_BOOL DEL_TRN_COUPAN(CPUx_PARAM oGet)
        {
            return oCoupanNx.DEL_TRN_COUPAN(oGet);
        }

        public COUPANx_VALIDATE_GET GENERATE_AFTER_COUPAN_VALUE(COUPANx_VALIDATE oValidate)
        {
            return oCoupanNx.GENERATE_AFTER_COUPAN_VALUE(oValidate);
        }

        public COUPANx_GET GET_TRN_COUPAN_INFO(CPUx_PARAM oGet)
        {
            return oCoupanNx.GET_TRN_COUPAN_INFO(oGet);
        }

        public List<COUPANx_GET> GET_TRN_COUPAN(CPUx_PARAM oGet)
        {
            return oCoupanNx.GET_TRN_COUPAN(oGet);
        }
        #endregion

        #region RISK MANAGEMENT
        public Ret_BOOL ADD_MAILER_SMTP(StructNxLib.SMTP_INFO_v2 oInfo)
        {
            Ret_BOOL oRet = new Ret_BOOL();
            oRet.Result = false;
            try
            {
                ExecSQL("Delete from tbl_Mailer_SMTP");
                String sSQL = "Insert into tbl_Mailer_SMTP ([Server], [Port], [UserName], [Password], [FromEmail], [EnableSSL], [CreatedOn])";
                sSQL += " values (@Server, @Port, @UserName, @Password, @FromEmail, @EnableSSL, @dtTime)";
                ExecSQL(sSQL, "@Server", oInfo.Server, "@Port", oInfo.Port, "@UserName", oInfo.UserName, "@Password", oInfo.Password,
                    "@FromEmail", oInfo.FromEmail, "@EnableSSL", oInfo.EnableSSL ? 1 : 0, "@dtTime", DateTime.Now.ToUniversalTime());
                oRet.Result = true;
                oRet.MSG_USER = "Mailer Saved Successfully ";
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("ADD_MAILER_SMTP " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }

        public StructNxLib.SMTP_INFO_v2 GET_MAILER_SMTP(TRX_IN_PARAM oParam)
        {
            SMTP_INFO_v2 oRet = new SMTP_INFO_v2();
            try
            {
                ReadRows("Select [Server], [Port], [UserName], [Password], [FromEmail], [EnableSSL] from tbl_Mailer_SMTP with (nolock)", oReader =>
                {
                    oRet.Server = Convert.ToString(oReader.GetValue(0));
                    oRet.Port = Convert.ToInt32(oReader.GetValue(1));
                    oRet.UserName = Convert.ToString(oReader.GetValue(2));
                    oRet.Password = Convert.ToString(oReader.GetValue(3));
                    oRet.FromEmail = Convert.ToString(oReader.GetValue(4));
                    oRet.EnableSSL = Convert.ToInt32(oReader.GetValue(5)) == 1;
                });
            }
            catch (Exception Excp)
            {
                oLogMsg.logMsg("GET_MAILER_SMTP " + Excp.Message.ToString(), LogItemSeverity.ERROR);
            }
            return oRet;
        }
        #endregion
    }
}
