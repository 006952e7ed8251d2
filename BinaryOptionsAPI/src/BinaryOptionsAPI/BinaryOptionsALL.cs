/*
 * Exposes a WCF service whose operations pass their arguments straight to one Tradersoom object
 * and return its result unchanged. The constructor builds three objects in a fixed order. First it
 * reads the configuration from an INI file. Then it builds a logger from that configuration. Last
 * it builds the Tradersoom object from the logger settings, database settings and DLL path held by
 * the same configuration, so the order cannot change. Because the service is hosted as a single
 * instance, that one Tradersoom object serves every request for the life of the host. Only
 * ADD_EXECH_MASTER catches exceptions, and every other operation lets them propagate out of the
 * call.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using StructNxLib;
using StructCRMLib;
using STRUCT_MASTER;

namespace BinaryOptionsAPI
{
    /// <summary>
    /// InstanceContextMode.Single makes WCF create one instance of this class, so the constructor
    /// runs once and every client shares its fields. ConcurrencyMode is not set, so WCF's default
    /// of Single applies and calls into that instance are processed one at a time.
    /// AddressFilterMode.Any makes the dispatcher accept a message even when its To address does
    /// not match the endpoint address.
    /// </summary>
    [ServiceBehavior(
       InstanceContextMode = InstanceContextMode.Single,
       AddressFilterMode = AddressFilterMode.Any)]
    public class BinaryOptionsALL : IBinaryOptionsALL
    {
        /// <summary>
        /// Starts null and stays null if the configuration or logger constructor throws, which is
        /// why both catch blocks call it through the null-conditional operator.
        /// </summary>
        LoggerNxLib.LoggerNxLib oLogMsg = null;
        /// <summary>
        /// Parsed configuration whose oLogger, oDBConfig and oMT_DLL_Path members feed both the
        /// logger and Tradersoom, so it has to exist before either of them.
        /// </summary>
        ConfigNxLib.ConfigNxLib oConfigObj = null;

        /// <summary>
        /// Every operation except ADD_EXECH_MASTER dereferences this with no check of its own. It
        /// is assigned only in the constructor, and a failed constructor rethrows, so any instance
        /// WCF can dispatch to has it set.
        /// </summary>
        Tradersoom.Tradersoom oTradersoom = null;
        /// <summary>
        /// Runs once per host because of the single-instance mode. Any exception thrown here is
        /// rethrown, so the instance is never created and no operation can run on a half-built
        /// object.
        /// </summary>
        public BinaryOptionsALL()
        {
            try
            {

                // The configuration path is fixed in code with no override. Moving the
                // configuration to another folder means changing this string and rebuilding.
                oConfigObj = new ConfigNxLib.ConfigNxLib("C:\\Melririo\\Services\\syteza\\Configuration\\Config.INI");
                // The logger receives the logger and database sections of the configuration plus
                // the name "BinaryOptionsALL". That name also prefixes the constructor's own error
                // message.
                oLogMsg = new LoggerNxLib.LoggerNxLib(oConfigObj.oLogger, oConfigObj.oDBConfig, "BinaryOptionsALL");

                // Built last because all three of its arguments come from oConfigObj. It takes the
                // same logger and database settings as oLogMsg plus the DLL path from the
                // configuration.
                oTradersoom = new Tradersoom.Tradersoom(oConfigObj.oLogger, oConfigObj.oDBConfig, oConfigObj.oMT_DLL_Path);

            }
            catch (Exception ex)
            {
                oLogMsg?.logMsg("BinaryOptionsALL: " + ex.Message.ToString(), LogItemSeverity.Alert); Console.WriteLine(ex.Message.ToString());
                // A bare throw rethrows with the original stack trace, so whoever creates the
                // service sees the real cause rather than a wrapped exception.
                throw;
            }
        }
        #region GENERAL COMMON

        /// <summary>
        /// The only operation that wraps its Tradersoom call in try/catch. A failure here is logged
        /// and turned into a normal return rather than propagating out of the call.
        /// </summary>
        public Ret_BOOL ADD_EXECH_MASTER(EXEC_DEPT_MASTER oExecMaster)
        {
            // Creating the result object before the call means the catch path returns this fresh
            // Ret_BOOL, never null. Its field values are whatever Ret_BOOL's own constructor sets.
            Ret_BOOL oRet = new Ret_BOOL();
            try
            {
                // On success the preset object is discarded and Tradersoom's result is returned as
                // is.
                oRet = oTradersoom.ADD_EXECH_MASTER(oExecMaster);
            }
            catch (Exception ex)
            {
                oLogMsg?.logMsg("ADD_EXECH_MASTER: " + ex.Message.ToString(), LogItemSeverity.Alert);
            }
            return oRet;
        }

        /// <summary>
        /// Unlike ADD_EXECH_MASTER there is no catch here. An exception from Tradersoom propagates
        /// out of the call, and this class logs nothing for it.
        /// </summary>
        public Ret_BOOL UPDATE_EXECH_MASTER(EXEC_DEPT_MASTER_STATUS oMasterStat)
        {
            return oTradersoom.UPDATE_EXECH_MASTER(oMasterStat);
        }

        /// <summary>
        /// Delete and get for the master list take the same TRX_IN_PARAM type. Which of its fields
        /// are read is decided inside Tradersoom, since this method passes the object through
        /// untouched.
        /// </summary>
        public Ret_BOOL DEL_EXECH_MASTER(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.DEL_EXECH_MASTER(oParam);
        }

        /// <summary>
        /// The list object Tradersoom returns goes back to the caller unchanged. This method adds
        /// no filtering, paging or null replacement.
        /// </summary>
        public List<EXEC_DEPT_MASTER> GET_EXECH_MASTER(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_EXECH_MASTER(oParam);
        }

        /// <summary>
        /// Sub-master operations mirror the master ones above: add, permit update, delete and get,
        /// each a direct pass-through with no error handling.
        /// </summary>
        public Ret_BOOL ADD_EXEC_SUB_MASTER(EXEC_DEPT_MASTER_SUB oExecSub)
        {
            return oTradersoom.ADD_EXEC_SUB_MASTER(oExecSub);
        }

        public Ret_BOOL UPDATE_EXECH_SUB_PERMIT(EXEC_SUB_PERMIT oExecStat)
        {
            return oTradersoom.UPDATE_EXECH_SUB_PERMIT(oExecStat);
        }

        public Ret_BOOL DEL_EXECH_SUB_MASTER(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.DEL_EXECH_SUB_MASTER(oParam);
        }

        public List<EXEC_DEPT_MASTER_SUB> GET_EXECH_SUB_MASTER(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_EXECH_SUB_MASTER(oParam);
        }

        /// <summary>
        /// The operation name ADD_EXECUTVE must match both the Tradersoom method and the
        /// IBinaryOptionsALL member it implements. Renaming it here alone breaks the interface
        /// implementation.
        /// </summary>
        public Ret_BOOL ADD_EXECUTVE(EXECUTIVE_INFO oExec)
        {
            return oTradersoom.ADD_EXECUTVE(oExec);
        }

        public Ret_BOOL ADD_EXEC_PERMIT(EXEC_USER_PR oPermit)
        {
            return oTradersoom.ADD_EXEC_PERMIT(oPermit);
        }

        public List<EXECUTIVE_INFO_RO> GET_EXECUTIVE(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_EXECUTIVE(oParam);
        }

        /// <summary>
        /// LOGIN_EXECUTIVE returns TRX_ADM_LOGIN_RESP, while LOGIN_EXECUTIVE_v2 further down takes
        /// the same LOGIN_INFO but returns EXEC_LOGIN_RESP. A caller chooses between them by the
        /// response shape it expects.
        /// </summary>
        public StructCRMLib.TRX_ADM_LOGIN_RESP LOGIN_EXECUTIVE(LOGIN_INFO oLogin)
        {
            return oTradersoom.LOGIN_EXECUTIVE(oLogin);
        }

        public EXECUTIVE_INFO_RO GET_EXECUTIVE_BYID(LOGIN_PERMIT_INFO oPermit)
        {
            return oTradersoom.GET_EXECUTIVE_BYID(oPermit);
        }

        /// <summary>
        /// Password changes are forwarded without any check in this class, so every rule on the old
        /// or new password lives in Tradersoom.
        /// </summary>
        public Ret_BOOL CHANGE_EXEC_PWD(LOGIN_CHNG_PWD oChangePwd)
        {
            return oTradersoom.CHANGE_EXEC_PWD(oChangePwd);
        }


        /// <summary>
        /// UPDATE_USER_STATUS and UPDATE_STATUS_WITHOUT_VERIFY take the same TRX_USER_STATUS type
        /// but call different Tradersoom methods. The operation chosen, not a flag in the argument,
        /// selects the path.
        /// </summary>
        public Ret_BOOL UPDATE_USER_STATUS(StructCRMLib.TRX_USER_STATUS oStatus)
        {
            return oTradersoom.UPDATE_USER_STATUS(oStatus);
        }

        public Ret_BOOL UPDATE_STATUS_WITHOUT_VERIFY(StructCRMLib.TRX_USER_STATUS oStatus)
        {
            return oTradersoom.UPDATE_STATUS_WITHOUT_VERIFY(oStatus);
        }

        public Ret_BOOL CHANGE_USER_PASSWORD(StructCRMLib.TRX_USER_PWD oUserPwd)
        {
            return oTradersoom.CHANGE_USER_PASSWORD(oUserPwd);
        }

        /// <summary>
        /// Takes a bare int profile id rather than a parameter object, so no other lookup criteria
        /// can be supplied through this operation.
        /// </summary>
        public StructCRMLib.TRX_PROFILE GET_USER_INFO(int Profile)
        {
            return oTradersoom.GET_USER_INFO(Profile);
        }

        public Ret_BOOL UPDATE_PROFILE_ADDR_DOB(StructCRMLib.DIGI_USER_ADDR_IN oUserAddr)
        {
            return oTradersoom.UPDATE_PROFILE_ADDR_DOB(oUserAddr);
        }
        public Ret_BOOL ADD_CRM_SETTINGS(StructCRMLib.TRX_MST_SETTINGS oSetting)
        {
            return oTradersoom.ADD_CRM_SETTINGS(oSetting);
        }

        public StructCRMLib.TRX_MST_SETTINGS GET_CRM_SETTINGS(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_CRM_SETTINGS(oParam);
        }

        public StructCRMLib.TRX_USER_SIGNUP_RET MAKE_USER_SIGNUP(StructCRMLib.TRX_USER_SIGNUP oUserSignup)
        {
            return oTradersoom.MAKE_USER_SIGNUP(oUserSignup);
        }

        /// <summary>
        /// GENERATE_OTP and GENERATE_OTP_ADM accept the same TDK_GENERATE_OTP type and differ only
        /// in which Tradersoom method they reach.
        /// </summary>
        public Ret_BOOL GENERATE_OTP(TDK_GENERATE_OTP oGenerateOTP)
        {
            return oTradersoom.GENERATE_OTP(oGenerateOTP);
        }
        public Ret_BOOL GENERATE_OTP_ADM(TDK_GENERATE_OTP oGenerateOTP)
        {
            return oTradersoom.GENERATE_OTP_ADM(oGenerateOTP);
        }
        public Ret_BOOL VALIDATE_OTP(TDK_VALIDATE_OTP oValidateOTP)
        {
            return oTradersoom.VALIDATE_OTP(oValidateOTP);
        }

        /// <summary>
        /// Unlike the other OTP operations, which return Ret_BOOL, this one returns Ret_STRING from
        /// Tradersoom unchanged.
        /// </summary>
        public Ret_STRING SEND_OTP_BY_EMAIL(TDK_GENERATE_OTP oGenerateOTP)
        {
            return oTradersoom.SEND_OTP_BY_EMAIL(oGenerateOTP);
        }


        /// <summary>
        /// UPDATE_USER_VERIFY and UPDATE_USER_VERIFY_v2 share the signature (string Key, int
        /// Profile). The Key string is never examined here, and both go to separately named
        /// Tradersoom methods.
        /// </summary>
        public Ret_BOOL UPDATE_USER_VERIFY(string Key, int Profile)
        {
            return oTradersoom.UPDATE_USER_VERIFY(Key, Profile);
        }
        public Ret_BOOL UPDATE_USER_VERIFY_v2(string Key, int Profile)
        {
            return oTradersoom.UPDATE_USER_VERIFY_v2(Key, Profile);
        }
        /// <summary>
        /// Forwards the TRX_IN_PARAM as is. UPDATE_USER_STAGE_ADM further down takes the same type
        /// but reaches a different Tradersoom method.
        /// </summary>
        public Ret_BOOL UPDATE_USER_STAGE(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.UPDATE_USER_STAGE(oParam);
        }



        /// <summary>
        /// The KYC document object is handed over whole, so any size or content limits are applied,
        /// if at all, inside Tradersoom.
        /// </summary>
        public Ret_BOOL UPLOAD_KYC_DOC(KYC_DOC oKYC_DOC)
        {
            return oTradersoom.UPLOAD_KYC_DOC(oKYC_DOC);
        }

        public Ret_BOOL UPDATE_KYC_DOC_STATUS(KYC_DOC_INFO oKYC_DOC_Status)
        {
            return oTradersoom.UPDATE_KYC_DOC_STATUS(oKYC_DOC_Status);
        }

        /// <summary>
        /// Takes a KYC_INFO request and returns a KYC_DOC. The request and response types differ,
        /// unlike the upload operation, which takes KYC_DOC directly.
        /// </summary>
        public KYC_DOC GET_USER_KYC_INFO(KYC_INFO oKYC_Info)
        {
            return oTradersoom.GET_USER_KYC_INFO(oKYC_Info);
        }

        #endregion
        #region ADM_BONUS
        /// <summary>
        /// Bonus add uses TRX_RL_BONUS_ADD, while get and delete share TRX_PARAM. A client has to
        /// build a different request type for the add.
        /// </summary>
        public Ret_BOOL ADD_TRN_BONUS(StructCRMLib.TRX_RL_BONUS_ADD oBonusAdd)
        {
            return oTradersoom.ADD_TRN_BONUS(oBonusAdd);
        }

        public List<StructCRMLib.TRX_RL_BONUS_GET> GET_TRN_BONUS(StructCRMLib.TRX_PARAM oGet)
        {
            return oTradersoom.GET_TRN_BONUS(oGet);
        }

        public Ret_BOOL DEL_TRN_BONUS(StructCRMLib.TRX_PARAM oGet)
        {
            return oTradersoom.DEL_TRN_BONUS(oGet);
        }
        #endregion

        #region ADM_COUPAN      

        /// <summary>
        /// Coupon add takes COUPANx_ADD, while delete, single get and list get all take CPUx_PARAM.
        /// </summary>
        public Ret_BOOL ADD_TRN_COUPAN(COUPANx_ADD oCoupanAdd)
        {
            return oTradersoom.ADD_TRN_COUPAN(oCoupanAdd);
        }

        public Ret_BOOL DEL_TRN_COUPAN(CPUx_PARAM oGet)
        {
            return oTradersoom.DEL_TRN_COUPAN(oGet);
        }

        /// <summary>
        /// Takes a COUPANx_VALIDATE request and returns COUPANx_VALIDATE_GET. Any value computation
        /// happens in Tradersoom, and this method returns the result without changing it.
        /// </summary>
        public COUPANx_VALIDATE_GET GENERATE_AFTER_COUPAN_VALUE(COUPANx_VALIDATE oValidate)
        {
            return oTradersoom.GENERATE_AFTER_COUPAN_VALUE(oValidate);
        }

        /// <summary>
        /// The same CPUx_PARAM type serves both this single-item get and the list get below. Which
        /// one the caller gets back depends only on the operation called.
        /// </summary>
        public COUPANx_GET GET_TRN_COUPAN_INFO(CPUx_PARAM oGet)
        {
            return oTradersoom.GET_TRN_COUPAN_INFO(oGet);
        }

        public List<COUPANx_GET> GET_TRN_COUPAN(CPUx_PARAM oGet)
        {
            return oTradersoom.GET_TRN_COUPAN(oGet);
        }
        #endregion

        #region PACKAGES
        /// <summary>
        /// Package add takes TRX_ACCOUNT_PKG_ADD, while get and delete take TRX_PARAM.
        /// </summary>
        public Ret_BOOL ADD_CRM_PKG(StructCRMLib.TRX_ACCOUNT_PKG_ADD oPkg)
        {
            return oTradersoom.ADD_CRM_PKG(oPkg);
        }
        public List<StructCRMLib.TRX_ACCOUNT_PKG_GET> GET_CRM_PKG(StructCRMLib.TRX_PARAM oParam)
        {
            return oTradersoom.GET_CRM_PKG(oParam);
        }
        public Ret_BOOL DEL_CRM_PKG(StructCRMLib.TRX_PARAM oParam)
        {
            return oTradersoom.DEL_CRM_PKG(oParam);
        }
        #endregion

        #region MANAGER

        /// <summary>
        /// The three manager operations use three argument types: TRX_MANAGER to add, TRX_PARAM to
        /// get and TRX_IN_PARAM to delete. One request object cannot be reused across them.
        /// </summary>
        public Ret_BOOL ADD_CRM_MANAGER(StructCRMLib.TRX_MANAGER oManager)
        {
            return oTradersoom.ADD_CRM_MANAGER(oManager);
        }

        public List<StructCRMLib.TRX_MANAGER> GET_CRM_MANAGER(StructCRMLib.TRX_PARAM oParam)
        {
            return oTradersoom.GET_CRM_MANAGER(oParam);
        }

        public Ret_BOOL DEL_CRM_MANAGER(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.DEL_CRM_MANAGER(oParam);
        }

        #endregion

        #region CLIENT_SHARING
        /// <summary>
        /// User login takes TRX_USER_LOGIN and returns TRX_USER_LOGIN_RESP, a separate path from
        /// LOGIN_EXECUTIVE. No credential handling happens in this class.
        /// </summary>
        public StructCRMLib.TRX_USER_LOGIN_RESP LOGIN_USER(StructCRMLib.TRX_USER_LOGIN oLoginReq)
        {
            return oTradersoom.LOGIN_USER(oLoginReq);
        }

        /// <summary>
        /// FORGOT_USER_PWD and FORGOT_USER_PWD_REQ take different types, TRX_RST_FRWD and
        /// TRX_RST_FRWD_REQ, and reach separate Tradersoom methods.
        /// </summary>
        public Ret_BOOL FORGOT_USER_PWD(StructCRMLib.TRX_RST_FRWD oReq)
        {
            return oTradersoom.FORGOT_USER_PWD(oReq);
        }

        public Ret_BOOL FORGOT_USER_PWD_REQ(StructCRMLib.TRX_RST_FRWD_REQ oFwsReq)
        {
            return oTradersoom.FORGOT_USER_PWD_REQ(oFwsReq);
        }
        /// <summary>
        /// The name GET_ADM__PROFILES, with a double underscore, must stay as is to match
        /// Tradersoom and the interface. GET_ADM_PROFILES_v2 near the end takes a FILTER_INFO as
        /// well.
        /// </summary>
        public StructCRMLib.TRX_PROFILE_ALL GET_ADM__PROFILES(StructNxLib.FILTER_INFO oFilter)
        {
            return oTradersoom.GET_ADM__PROFILES(oFilter);
        }

        #endregion

        #region CLIENT_ACCOUNT
        /// <summary>
        /// OPEN_ACCOUNT and OPEN_ACCOUNT_ADM both take TRX_OPEN_ACCOUNT and return
        /// MT_USER_CREDENTIALS, while OPEN_AN_ACCOUNT uses the unrelated CMT_OPEN_ACCOUNT and
        /// CMT_ACCOUNT_INFO types.
        /// </summary>
        public MT_USER_CREDENTIALS OPEN_ACCOUNT(StructCRMLib.TRX_OPEN_ACCOUNT oOpenAccount)
        {
            return oTradersoom.OPEN_ACCOUNT(oOpenAccount);
        }

        /// <summary>
        /// Account deletion takes MQ_MGR_DATA_REQ_BY_ID_MID, unlike the other account operations in
        /// this region, which use TRX_IN_PARAM or ACCOUNT_STATUS.
        /// </summary>
        public Ret_BOOL DELETE_ACCOUNT(MQ_MGR_DATA_REQ_BY_ID_MID oReq)
        {
            return oTradersoom.DELETE_ACCOUNT(oReq);
        }

        public List<StructCRMLib.TRX_PROFILE_ACCOUNT> GET_PROFILE_ACCOUNT(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_PROFILE_ACCOUNT(oParam);
        }

        public Ret_BOOL UPDATE_ACCOUNT_STATUS(StructCRMLib.ACCOUNT_STATUS oStatus)
        {
            return oTradersoom.UPDATE_ACCOUNT_STATUS(oStatus);
        }

        /// <summary>
        /// Password, plan and leverage changes all take TRX_IN_PARAM and differ only in the
        /// Tradersoom method they call. The _ADM versions further down follow the same pattern.
        /// </summary>
        public Ret_BOOL CHANGE_ACCOUNT_PWD(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.CHANGE_ACCOUNT_PWD(oParam);
        }

        public Ret_BOOL CHANGE_CLIENT_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.CHANGE_CLIENT_PLAN(oParam);
        }

        public Ret_BOOL CHANGE_ACCOUNT_LEVERAGE(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.CHANGE_ACCOUNT_LEVERAGE(oParam);
        }
        public Ret_BOOL CONFIGURE_USER_ACCOUNT(StructCRMLib.TRX_CFG_ACCOUNT oCfg)
        {
            return oTradersoom.CONFIGURE_USER_ACCOUNT(oCfg);
        }

        #endregion

        #region IBNx
        public List<StructCRMLib.IBNx_REFERAL_GET> GET_IBNx_REFERAL(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_IBNx_REFERAL(oParam);
        }
        /// <summary>
        /// The only operation in the class with no argument at all. GET_ADM_IBNx_REFERAL_v2 below
        /// returns the same type but accepts a TRX_IN_PARAM.
        /// </summary>
        public StructCRMLib.IBNx_REFERAL_ADM_GET_ALL GET_ADM_IBNx_REFERAL()
        {
            return oTradersoom.GET_ADM_IBNx_REFERAL();
        }
        public StructCRMLib.IBNx_REFERAL_ADM_GET_ALL GET_ADM_IBNx_REFERAL_v2(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_ADM_IBNx_REFERAL_v2(oParam);
        }

        public StructCRMLib.IBNx_SHARING_PLAN_GET GET_IBNx_SHARING_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_IBNx_SHARING_PLAN(oParam);
        }

        /// <summary>
        /// Returns a list of plans, whereas GET_IBNx_SHARING_PLAN above returns a single
        /// IBNx_SHARING_PLAN_GET for the same parameter type.
        /// </summary>
        public List<StructCRMLib.IBNx_SHARING_PLAN> GET_IBNx_SHARING_PLAN_BY_CATEGORY(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_IBNx_SHARING_PLAN_BY_CATEGORY(oParam);
        }

        public Ret_BOOL DEL_IBNx_SHARING_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.DEL_IBNx_SHARING_PLAN(oParam);
        }

        public Ret_BOOL ADD_IBNx_SHARING_PLAN(StructCRMLib.IBNx_SHARING_PLAN_ADD oSharingAdd)
        {
            return oTradersoom.ADD_IBNx_SHARING_PLAN(oSharingAdd);
        }

        /// <summary>
        /// Commission plans use IBNx_COMISSION_ADD_GET both as the add argument and as the element
        /// type of the get result.
        /// </summary>
        public Ret_BOOL ADD_IBNx_COMMISSION_PLAN(StructCRMLib.IBNx_COMISSION_ADD_GET oCommissionAdd)
        {
            return oTradersoom.ADD_IBNx_COMMISSION_PLAN(oCommissionAdd);
        }

        public List<StructCRMLib.IBNx_COMISSION_ADD_GET> GET_IBNx_COMMISSION_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_IBNx_COMMISSION_PLAN(oParam);
        }

        public Ret_BOOL DEL_IBNx_COMMISSION_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.DEL_IBNx_COMMISSION_PLAN(oParam);
        }
        /// <summary>
        /// UPDATE_IBNx_COMMISSION_PLAN_SET_DEF passes only a TRX_IN_PARAM. What becomes the default
        /// is decided entirely in Tradersoom.
        /// </summary>
        public Ret_BOOL UPDATE_IBNx_COMMISSION_PLAN_SET_DEF(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.UPDATE_IBNx_COMMISSION_PLAN_SET_DEF(oParam);
        }

        public StructCRMLib.IB_REFERAL_CHART GET_VIEW_REFERAL_CHART(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_VIEW_REFERAL_CHART(oParam);
        }
        /// <summary>
        /// ADD_IBNx_ADM_SHARING_PLAN returns Ret_INT rather than the Ret_BOOL most add operations
        /// return. The integer is passed back untouched.
        /// </summary>
        public Ret_INT ADD_IBNx_ADM_SHARING_PLAN(StructCRMLib.IBNx_ADM_SHARING_PLAN_ADD oSharingAdd)
        {
            return oTradersoom.ADD_IBNx_ADM_SHARING_PLAN(oSharingAdd);
        }

        public List<StructCRMLib.IBNx_ADM_SHARING_PLAN_GET> GET_IBNx_ADM_SHARING_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_IBNx_ADM_SHARING_PLAN(oParam);
        }

        public Ret_BOOL DEL_IBNx_ADM_SHARING_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.DEL_IBNx_ADM_SHARING_PLAN(oParam);
        }


        #endregion

        #region CLIENT_BANK

        /// <summary>
        /// ADD_USER_BANK and GET_USER_BANK work with KYC_BANK_INFO. They are separate from
        /// ADD_USER_BNK and GET_USER_BNK further down, which use PG_MRCT_CONFIG.
        /// </summary>
        public Ret_BOOL ADD_USER_BANK(KYC_BANK_INFO oUserBank)
        {
            return oTradersoom.ADD_USER_BANK(oUserBank);
        }

        /// <summary>
        /// The key string and profile id go to Tradersoom in the same order they arrive, and the
        /// key is not checked here.
        /// </summary>
        public KYC_BANK_INFO GET_USER_BANK(string key, int Profile)
        {
            return oTradersoom.GET_USER_BANK(key, Profile);
        }
        #endregion

        #region RECEIPT_BANK_SOURCE
        /// <summary>
        /// Deposit-source add, get and delete each have a _v2 counterpart further down with the
        /// same argument types, reaching different Tradersoom methods.
        /// </summary>
        public Ret_BOOL ADD_ADM_DEPT_SOURCE(StructCRMLib.TRX_DEPT_SOURCE_ADD oSource)
        {
            return oTradersoom.ADD_ADM_DEPT_SOURCE(oSource);
        }
        public StructCRMLib.TRX_DEPT_SOURCE_GET_ALL GET_DEPT_SOURCE(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_DEPT_SOURCE(oParam);
        }
        public Ret_BOOL DEL_ADM_DEPT_SOURCE(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.DEL_ADM_DEPT_SOURCE(oParam);
        }
        #endregion

        #region RECEIPT_CLIENT
        /// <summary>
        /// The client receipt add takes DEPT_TRANS_RECEIPT_ADD, while ADD_DEPT_MANUAL_RECEIPT
        /// further down takes TRX_TRANS_RECEIPT_ADD.
        /// </summary>
        public Ret_BOOL ADD_CLNT_RECEIPT(DEPT_TRANS_RECEIPT_ADD oReceiptObj)
        {
            return oTradersoom.ADD_CLNT_RECEIPT(oReceiptObj);
        }
        public List<StructCRMLib.TRX_TRANS_RECEIPT_GET> GET_CLNT_RECEIPT(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_CLNT_RECEIPT(oParam);
        }
        #endregion

        #region RECEIPT_ADMIN
        public StructCRMLib.TRX_TRANS_RECEIPT_GET_ALL GET_ADM_RECEIPT(StructNxLib.FILTER_INFO oFilter)
        {
            return oTradersoom.GET_ADM_RECEIPT(oFilter);
        }
        /// <summary>
        /// UPDATE_DEPT_RECEIPT takes TRX_TRANS_RECEIPT_STATUS, and UPDATE_DEPT_RECEIPT_STATUS takes
        /// TRX_TRANS_RECEIPT_STATUS_v2. Each type reaches its own Tradersoom method.
        /// </summary>
        public Ret_BOOL UPDATE_DEPT_RECEIPT(StructCRMLib.TRX_TRANS_RECEIPT_STATUS oStatus)
        {
            return oTradersoom.UPDATE_DEPT_RECEIPT(oStatus);
        }
        public Ret_BOOL UPDATE_DEPT_RECEIPT_STATUS(StructCRMLib.TRX_TRANS_RECEIPT_STATUS_v2 oStatus)
        {
            return oTradersoom.UPDATE_DEPT_RECEIPT_STATUS(oStatus);
        }
        #endregion

        #region USER_RISK
        public Ret_BOOL ADD_EDIT_USER_RISK(CMT_USER_RISK_LMT oRiskLMT)
        {
            return oTradersoom.ADD_EDIT_USER_RISK(oRiskLMT);
        }
        /// <summary>
        /// The long profile is narrowed to int before forwarding. In C#'s default unchecked
        /// context, a value outside the int range keeps only its low 32 bits, so 4294967297 arrives
        /// as 1.
        /// </summary>
        public List<CMT_USER_ACCOUNT_INFO> GET_USER_ACCOUNT_BY_ID(long Profile)
        {
            return oTradersoom.GET_USER_ACCOUNT_BY_ID((int)Profile);
        }

        /// <summary>
        /// The ledger filter object passes through unchanged, so date ranges and paging, if
        /// present, are interpreted only in Tradersoom.
        /// </summary>
        public CMT_USER_LEDGER_ALL GET_USER_LEDGER_INSTANT(CMT_FILTER_LEDGER oFilter)
        {
            return oTradersoom.GET_USER_LEDGER_INSTANT(oFilter);
        }

        public List<CMT_USER_RISK_LMT> GET_USER_RISK(CMT_ADM_PARAM_FILTER oFilterObj)
        {
            return oTradersoom.GET_USER_RISK(oFilterObj);
        }
        /// <summary>
        /// GET_USER_RISK and GET_USER_RISK_BY_CURR take the same CMT_ADM_PARAM_FILTER. The
        /// operation name alone picks which Tradersoom query runs.
        /// </summary>
        public List<CMT_USER_RISK_LMT> GET_USER_RISK_BY_CURR(CMT_ADM_PARAM_FILTER oFilterObj)
        {
            return oTradersoom.GET_USER_RISK_BY_CURR(oFilterObj);
        }
        public Ret_BOOL UPDATE_USER_RISK_STATUS(CMT_PARAM_USER_STATUS oUserStatus)
        {
            return oTradersoom.UPDATE_USER_RISK_STATUS(oUserStatus);
        }

        public Ret_BOOL UPDATE_USER_RISK_LIMIT(CMT_ADM_LMT oADMLmt)
        {
            return oTradersoom.UPDATE_USER_RISK_LIMIT(oADMLmt);
        }
        #endregion

        #region USER_ACCOUNT
        /// <summary>
        /// Takes an int profile directly, so unlike GET_USER_ACCOUNT_BY_ID no narrowing happens
        /// here.
        /// </summary>
        public CMT_USER_ACCOUNT_INFO GET_USER_ACCOUNT_BY_TAG(int Profile, string Tag)
        {
            return oTradersoom.GET_USER_ACCOUNT_BY_TAG(Profile, Tag);
        }
        #endregion

        #region USER_LEDGER  

        /// <summary>
        /// Returns Ret_BIGINT_W from Tradersoom as is. It is the only operation in the class with
        /// that result type.
        /// </summary>
        public Ret_BIGINT_W ADD_USER_LEDGER(CMT_USER_TRANS oLedgE)
        {
            return oTradersoom.ADD_USER_LEDGER(oLedgE);
        }


        public CMT_ADM_USER_TRANS_ALL GET_ADM_USER_TRANS(WLT_FILTER_INFO oFilter)
        {
            return oTradersoom.GET_ADM_USER_TRANS(oFilter);
        }

        /// <summary>
        /// The key, ledger id and CMT_STATUS value are forwarded positionally. Keeping the argument
        /// order is what ties each value to the right Tradersoom parameter.
        /// </summary>
        public Ret_BOOL UPDATE_LEDGER_ENTRY_STATUS(string Key, int LedgerId, CMT_STATUS Status)
        {
            return oTradersoom.UPDATE_LEDGER_ENTRY_STATUS(Key, LedgerId, Status);
        }

        /// <summary>
        /// Shares the key and ledger-id argument pair with UPDATE_LEDGER_ENTRY_STATUS but carries
        /// no status.
        /// </summary>
        public Ret_BOOL DEL_LEDGER_ENTRY(string Key, int LedgerId)
        {
            return oTradersoom.DEL_LEDGER_ENTRY(Key, LedgerId);
        }
        #endregion

        #region ADM_ACCOUNT_TYPE
        public Ret_BOOL ADD_ADM_ACCOUNT_TYPE(CMT_ADM_ACT_TYPE oAccountType)
        {
            return oTradersoom.ADD_ADM_ACCOUNT_TYPE(oAccountType);
        }
        /// <summary>
        /// The parameter is named oCurrency but its type is CMT_ADM_ACT_TYPE_INFO, and it goes to
        /// Tradersoom unchanged.
        /// </summary>
        public List<CMT_ADM_ACT_TYPE> GET_ADM_ACCOUNT_TYPE(CMT_ADM_ACT_TYPE_INFO oCurrency)
        {
            return oTradersoom.GET_ADM_ACCOUNT_TYPE(oCurrency);
        }

        public Ret_BOOL DEL_ADM_ACCOUNT_TYPE(CMT_PARAM_INFO oParam)
        {
            return oTradersoom.DEL_ADM_ACCOUNT_TYPE(oParam);
        }

        #endregion

        #region ADM_LEDGER
        /// <summary>
        /// GET_ADM_LEDGER_BY_TAG and GET_ADM_LEDGER both take WLT_FILTER_INFO and return
        /// CMT_USER_LEDGER_ADM_ALL. They reach different Tradersoom methods.
        /// </summary>
        public CMT_USER_LEDGER_ADM_ALL GET_ADM_LEDGER_BY_TAG(WLT_FILTER_INFO oFilter)
        {
            return oTradersoom.GET_ADM_LEDGER_BY_TAG(oFilter);
        }
        #endregion

        #region ADM_ACCOUNT
        public CMT_ACCOUNT_INFO OPEN_AN_ACCOUNT(CMT_OPEN_ACCOUNT oAccountReq)
        {
            return oTradersoom.OPEN_AN_ACCOUNT(oAccountReq);
        }
        #endregion

        #region TRN_WDRAW
        /// <summary>
        /// MAKE_WITHDRAW_REQ and MAKE_WITHDRAW_REQ_v2 share WDRAW_REQ_ADD. The same holds for the
        /// admin get and status update pairs.
        /// </summary>
        public Ret_BOOL MAKE_WITHDRAW_REQ(StructCRMLib.WDRAW_REQ_ADD oWithdraw)
        {
            return oTradersoom.MAKE_WITHDRAW_REQ(oWithdraw);
        }
        public StructCRMLib.WDRAW_REQ_ADM_GET_ALL GET_ADM_WDRAW_REQ(StructCRMLib.ADM_USERID_FILTER oFilter)
        {
            return oTradersoom.GET_ADM_WDRAW_REQ(oFilter);
        }

        /// <summary>
        /// Takes a bare int user id, while GET_CLNT_WITHDRAW_REQ_v2 takes a TRX_IN_PARAM and
        /// returns the same element type.
        /// </summary>
        public List<StructCRMLib.WDRAW_REQ_GET> GET_CLNT_WITHDRAW_REQ(int UserID)
        {
            return oTradersoom.GET_CLNT_WITHDRAW_REQ(UserID);
        }

        public Ret_BOOL UPDATE_WDRAW_REQ_STATUS(StructCRMLib.WDRAW_TRANS_STATUS Status)
        {
            return oTradersoom.UPDATE_WDRAW_REQ_STATUS(Status);
        }

        public List<StructCRMLib.WDRAW_REQ_TRANS> GET_WDRAW_REQ_TRANS(StructCRMLib.WDRAW_TRANS_REQ_PARAM oReqParam)
        {
            return oTradersoom.GET_WDRAW_REQ_TRANS(oReqParam);
        }
        #endregion

        #region TRN_WLT_TRANS
        /// <summary>
        /// MAKE_WALLET_TRANS_INSTANT and its _v2 both take CMT_TRANS_REQ and return CMT_TRANS_RESP.
        /// The client picks the Tradersoom path by operation name.
        /// </summary>
        public CMT_TRANS_RESP MAKE_WALLET_TRANS_INSTANT(CMT_TRANS_REQ oReq)
        {
            return oTradersoom.MAKE_WALLET_TRANS_INSTANT(oReq);
        }
        #endregion

        #region ADM_WLT_TRANS
        public CMT_USER_LEDGER_ADM_ALL GET_ADM_LEDGER(WLT_FILTER_INFO oFilter)
        {
            return oTradersoom.GET_ADM_LEDGER(oFilter);
        }
        #endregion

        #region IB_COMMISSION
        /// <summary>
        /// GET_CLNT_IB_COMM returns TRX_IB_EARN_ALL, while GET_CLIENT_IB_COMM further down takes
        /// the same FILTER_INFO type and returns TRX_IB_EARN_ALL_v2.
        /// </summary>
        public TRX_IB_EARN_ALL GET_CLNT_IB_COMM(StructNxLib.FILTER_INFO oFilter)
        {
            return oTradersoom.GET_CLNT_IB_COMM(oFilter);
        }


        public Ret_BOOL ADD_IB_COMM(StructCRMLib.TRX_IB_EARN_ADD oAddEarn)
        {
            return oTradersoom.ADD_IB_COMM(oAddEarn);
        }

        /// <summary>
        /// The sub-level commission add uses its own TRX_IB_SUBIB_EARN_ADD type, separate from the
        /// ADD_IB_COMM request.
        /// </summary>
        public Ret_BOOL ADD_IB_SUBIB_COMM(StructCRMLib.TRX_IB_SUBIB_EARN_ADD oIB_SUBIB_Earn)
        {
            return oTradersoom.ADD_IB_SUBIB_COMM(oIB_SUBIB_Earn);
        }


        /// <summary>
        /// The spelling GET_CNLT_IB_SUBIB_COMM must stay as is to match Tradersoom and the
        /// interface member.
        /// </summary>
        public StructCRMLib.TRX_IB_SUBIB_EARN_ALL GET_CNLT_IB_SUBIB_COMM(StructCRMLib.IBNx_SUBID_FILTER_INFO oFilterObj)
        {
            return oTradersoom.GET_CNLT_IB_SUBIB_COMM(oFilterObj);
        }

        public StructCRMLib.TRX_IB_EARN_ADM_GET_ALL GET_ADM_IB_COMM(StructNxLib.FILTER_INFO oFilter)
        {
            return oTradersoom.GET_ADM_IB_COMM(oFilter);
        }
        #endregion

        #region ADM_USER_BNK
        /// <summary>
        /// GET_USER_BNK and GET_USER_BNK_ADM both take CMT_MERCHANT_INFO_REQ and return
        /// PG_MRCT_CONFIG lists. They differ only in which Tradersoom method runs.
        /// </summary>
        public List<PG_MRCT_CONFIG> GET_USER_BNK(CMT_MERCHANT_INFO_REQ oReq)
        {
            return oTradersoom.GET_USER_BNK(oReq);
        }

        public Ret_BOOL ADD_USER_BNK(PG_MRCT_CONFIG oBank)
        {
            return oTradersoom.ADD_USER_BNK(oBank);
        }
        public Ret_BOOL DELETE_USER_BNK(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.DELETE_USER_BNK(oParam);
        }
        #endregion

        #region ADM_DSH  

        /// <summary>
        /// GET_ADM_STAT_DSH takes ADM_DSH_CONFIG, while GET_ADM_STAT_DSH_v2 takes TRX_IN_PARAM and
        /// returns ADM_STAT_DSH_v2.
        /// </summary>
        public StructCRMLib.ADM_STAT_DSH GET_ADM_STAT_DSH(StructCRMLib.ADM_DSH_CONFIG oConfig)
        {
            return oTradersoom.GET_ADM_STAT_DSH(oConfig);
        }

        public StructCRMLib.CLNT_STAT_CHRT_ALL GET_CLNT_DSH_CHRT(StructCRMLib.CLNT_STAT_FILTER oFilter)
        {
            return oTradersoom.GET_CLNT_DSH_CHRT(oFilter);
        }
        #endregion

        #region USER_TKT
        /// <summary>
        /// Ticket creation returns Ret_INT from Tradersoom unchanged. Messages added later through
        /// MAKE_SUPPORT_MESSAGE return Ret_BOOL.
        /// </summary>
        public Ret_INT MAKE_SUPPORT_TICKET(TKTNx_RAISE_TKT uSupportTkt)
        {
            return oTradersoom.MAKE_SUPPORT_TICKET(uSupportTkt);
        }

        /// <summary>
        /// Client and admin ticket reads, read-status updates and ticket updates all take
        /// TKTNx_PARAM, each reaching its own Tradersoom method.
        /// </summary>
        public TKTNx_CLNT_ALL GET_CLNT_TKT(TKTNx_PARAM oParam)
        {
            return oTradersoom.GET_CLNT_TKT(oParam);
        }

        public Ret_BOOL MAKE_SUPPORT_MESSAGE(TKTNx_MESSAGE oTktMsg)
        {
            return oTradersoom.MAKE_SUPPORT_MESSAGE(oTktMsg);
        }


        public TKTNx_CLNT_MESSAGE_ALL GET_CLNT_TKT_MESSAGE(TKTNx_PARAM oParam)
        {
            return oTradersoom.GET_CLNT_TKT_MESSAGE(oParam);
        }

        public TKTNx_MESSAGE_ALL GET_ADM_TKT(TKTNx_PARAM oParam)
        {
            return oTradersoom.GET_ADM_TKT(oParam);
        }

        public Ret_BOOL UPDATE_SUPPORT_TICKET_READ_STATUS(TKTNx_PARAM oParam)
        {
            return oTradersoom.UPDATE_SUPPORT_TICKET_READ_STATUS(oParam);
        }

        public Ret_BOOL UPDATE_SUPPORT_TICKET(TKTNx_PARAM oParam)
        {
            return oTradersoom.UPDATE_SUPPORT_TICKET(oParam);
        }
        #endregion

        #region MSG_CTR    
        /// <summary>
        /// Message-center delete, get, read update and email search all take MXGNx_IN_PARAM. The
        /// add/edit operation alone takes a full MXGNx_INFO.
        /// </summary>
        public Ret_BOOL DELETE_EDIT_MESSAGE(MXGNx_IN_PARAM oParam)
        {
            return oTradersoom.DELETE_EDIT_MESSAGE(oParam);
        }

        public Ret_BOOL ADD_EDIT_MESSAGE_CENTER(MXGNx_INFO oMessage)
        {
            return oTradersoom.ADD_EDIT_MESSAGE_CENTER(oMessage);
        }

        public MXGNx_INFO GET_ADMIN_MESSAGE(MXGNx_IN_PARAM oParam)
        {
            return oTradersoom.GET_ADMIN_MESSAGE(oParam);
        }

        public List<MXGNx_INFO> GET_LOGIN_PROFILE_MESSAGES(MXGNx_IN_PARAM oParam)
        {
            return oTradersoom.GET_LOGIN_PROFILE_MESSAGES(oParam);
        }


        public MXGNx_INFO_ALL GET_ADM_PROFILE_MESSAGES(MXGNx_IN_PARAM oParam)
        {
            return oTradersoom.GET_ADM_PROFILE_MESSAGES(oParam);
        }

        public Ret_BOOL UPDATE_USER_READ(MXGNx_IN_PARAM oParam)
        {
            return oTradersoom.UPDATE_USER_READ(oParam);
        }

        /// <summary>
        /// Searching by email returns Ret_INT rather than a list. This class passes the value
        /// through without interpreting it.
        /// </summary>
        public Ret_INT SEARCH_USERS_BYEMAIL(MXGNx_IN_PARAM oParam)
        {
            return oTradersoom.SEARCH_USERS_BYEMAIL(oParam);
        }
        #endregion

        #region MQ_POS_OPENED  

        /// <summary>
        /// The account is a long and the manager index an int. Both are passed positionally in that
        /// order, as in the other operations that take a ManagerIndex.
        /// </summary>
        public OPENED_ALL GET_OPENED_BY_USER(long Account, int ManagerIndex)
        {
            return oTradersoom.GET_OPENED_BY_USER(Account, ManagerIndex);
        }


        public MQ_MGR_CLOSED_POS_BY_USERID GET_MGR_POS_USERID_HIS(MQ_ADM_POD_PARAM oParam)
        {
            return oTradersoom.GET_MGR_POS_USERID_HIS(oParam);
        }
        #endregion

        #region SERVICE -V3

        #region WLT_TRANS

        public CMT_TRANS_RESP MAKE_WALLET_TRANS_INSTANT_v2(CMT_TRANS_REQ oReq)
        {
            return oTradersoom.MAKE_WALLET_TRANS_INSTANT_v2(oReq);
        }

        #endregion



        #region USER_TRANS
        /// <summary>
        /// Deposit and withdrawal take the same TRX_API_DW_TRANS type and return TRANS_RECEIPT. The
        /// direction comes only from which operation is called.
        /// </summary>
        public TRANS_RECEIPT a_USER_TRANS_DEPOSIT(StructCRMLib.TRX_API_DW_TRANS oTrans)
        {
            return oTradersoom.a_USER_TRANS_DEPOSIT(oTrans);
        }

        public TRANS_RECEIPT a_USER_TRANS_WDRAW(StructCRMLib.TRX_API_DW_TRANS oTrans)
        {
            return oTradersoom.a_USER_TRANS_WDRAW(oTrans);
        }


        #endregion

        #region USER_SIGNUP

        /// <summary>
        /// a_CREATE_ACCOUNT and a_MAKE_SIGNUP share TRX_API_SIGNUP and MT_USER_CREDENTIALS but
        /// reach different Tradersoom methods.
        /// </summary>
        public MT_USER_CREDENTIALS a_CREATE_ACCOUNT(StructCRMLib.TRX_API_SIGNUP oSignup)
        {
            return oTradersoom.a_CREATE_ACCOUNT(oSignup);

        }
        public MQ_ACCOUNT_INFO a_GET_ACCOUNT_INFO(StructCRMLib.TRX_ACCOUNT_INFO oAccount)
        {
            return oTradersoom.a_GET_ACCOUNT_INFO(oAccount);
        }
        public MT_USER_CREDENTIALS a_MAKE_SIGNUP(StructCRMLib.TRX_API_SIGNUP oSignup)
        {
            return oTradersoom.a_MAKE_SIGNUP(oSignup);

        }
        /// <summary>
        /// Takes only a long account number, while a_GET_ACCOUNT_INFO above takes a
        /// TRX_ACCOUNT_INFO object and returns the same MQ_ACCOUNT_INFO type.
        /// </summary>
        public MQ_ACCOUNT_INFO GET_ACCOUNT_INFO(long Account)
        {
            return oTradersoom.GET_ACCOUNT_INFO(Account);
        }
        /// <summary>
        /// The amount arrives as a double and is passed on without rounding or a sign check. The
        /// four arguments keep the order account, amount, comment, manager index.
        /// </summary>
        public TRANS_RECEIPT MAKE_DEPOIST_BALANCE(long MT4Account, double Amount, string Comment, int ManagerIndex)
        {
            return oTradersoom.MAKE_DEPOIST_BALANCE(MT4Account, Amount, Comment, ManagerIndex);
        }
        /// <summary>
        /// Mirrors MAKE_DEPOIST_BALANCE argument for argument. The two differ only in the
        /// Tradersoom method they reach.
        /// </summary>
        public TRANS_RECEIPT MAKE_WITHDRAW_BALANCE(long MT4Account, double Amount, string Comment, int ManagerIndex)
        {
            return oTradersoom.MAKE_WITHDRAW_BALANCE(MT4Account, Amount, Comment, ManagerIndex);
        }

        #endregion

        #region POSITIONS

        /// <summary>
        /// Start and end times stay strings and are not parsed here, so their accepted format is
        /// whatever Tradersoom expects. GET_CLOSED_ALL adds a manager index to the same three
        /// values.
        /// </summary>
        public CLOSED_ALL a_GET_POSITION_HISTORY(long Account, string _StartTm, string _EndTm)
        {
            return oTradersoom.a_GET_POSITION_HISTORY(Account, _StartTm, _EndTm);
        }
        public CLOSED_ALL GET_CLOSED_ALL(long Account, string _StartTm, string _EndTm, int ManagerIndex)
        {
            return oTradersoom.GET_CLOSED_ALL(Account, _StartTm, _EndTm, ManagerIndex);
        }

        #endregion

        #region CLIENT_PASSWORD  

        /// <summary>
        /// The new password string and the Master_Invest integer are forwarded untouched. The
        /// result is a Ret_STRING rather than a Ret_BOOL.
        /// </summary>
        public Ret_STRING CHANGE_ACCT_PWD(long Account, string Password, int Master_Invest, int ManagerIndex)
        {
            return oTradersoom.CHANGE_ACCT_PWD(Account, Password, Master_Invest, ManagerIndex);

        }

        #endregion

        #endregion

        #region SERVICE -V4

        #region ADM_WLT_TRANS

        /// <summary>
        /// The admin wallet transaction takes TRX_ADM_TRANS but returns the same CMT_TRANS_RESP as
        /// the client wallet operations.
        /// </summary>
        public CMT_TRANS_RESP MAKE_WALLET_ADMIN_TRANS(StructCRMLib.TRX_ADM_TRANS oReq)
        {
            return oTradersoom.MAKE_WALLET_ADMIN_TRANS(oReq);
        }
        #endregion

        #region SEARCH_USERS

        public List<StructCRMLib.TRX_WLT_FILTER_USER> SEARCH_WLT_PROFILES(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.SEARCH_WLT_PROFILES(oParam);
        }
        #endregion

        #region ADM_MANAGER
        /// <summary>
        /// Returns Ret_INT from Tradersoom as is when a manager is added.
        /// </summary>
        public Ret_INT INITIAL_ADD_MANAGER(MT_MANAGER_INFO oManagerObj)
        {
            return oTradersoom.INITIAL_ADD_MANAGER(oManagerObj);
        }
        #endregion

        #region IB_COMMISSION_PLAN

        public Ret_BOOL UPDATE_REFERAL_COMM_PLAN(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.UPDATE_REFERAL_COMM_PLAN(oParam);
        }

        /// <summary>
        /// Delete takes the same IB_PKG_COMM_ADD type as the add below, so a caller can send the
        /// object it used to create an entry.
        /// </summary>
        public Ret_BOOL DEL_ADM_DEF_PKG_COMM(StructCRMLib.IB_PKG_COMM_ADD oPkgCommAdd)
        {
            return oTradersoom.DEL_ADM_DEF_PKG_COMM(oPkgCommAdd);
        }

        /// <summary>
        /// The spelling GET_ADM_DEF_PLG_COMM must stay as is to match Tradersoom and the interface
        /// member.
        /// </summary>
        public List<StructCRMLib.IB_PKG_COMM_GET> GET_ADM_DEF_PLG_COMM(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_ADM_DEF_PLG_COMM(oParam);
        }

        public Ret_BOOL ADD_ADM_DEF_PKG_COMM(StructCRMLib.IB_PKG_COMM_ADD oPkgCommAdd)
        {
            return oTradersoom.ADD_ADM_DEF_PKG_COMM(oPkgCommAdd);
        }

        #endregion

        #region TRX_PKG
        public Ret_BOOL UPDATE_REFER_BY(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.UPDATE_REFER_BY(oParam);
        }
        #endregion

        #region WDRAW_REQUEST

        public Ret_BOOL MAKE_WITHDRAW_REQ_v2(StructCRMLib.WDRAW_REQ_ADD oWithdraw)
        {
            return oTradersoom.MAKE_WITHDRAW_REQ_v2(oWithdraw);
        }
        public List<StructCRMLib.WDRAW_REQ_GET> GET_CLNT_WITHDRAW_REQ_v2(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_CLNT_WITHDRAW_REQ_v2(oParam);
        }
        public StructCRMLib.WDRAW_REQ_ADM_GET_ALL GET_ADM_WDRAW_REQ_v2(StructCRMLib.ADM_USERID_FILTER oFilter)
        {
            return oTradersoom.GET_ADM_WDRAW_REQ_v2(oFilter);
        }

        public Ret_BOOL UPDATE_WDRAW_REQ_STATUS_v2(StructCRMLib.WDRAW_TRANS_STATUS Status)
        {
            return oTradersoom.UPDATE_WDRAW_REQ_STATUS_v2(Status);
        }

        #endregion

        #region RECEIPT_BANK_SOURCE
        public Ret_BOOL ADD_ADM_DEPT_SOURCE_v2(StructCRMLib.TRX_DEPT_SOURCE_ADD oSource)
        {
            return oTradersoom.ADD_ADM_DEPT_SOURCE_v2(oSource);
        }
        public StructCRMLib.TRX_DEPT_SOURCE_GET_ALL GET_DEPT_SOURCE_v2(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_DEPT_SOURCE_v2(oParam);
        }
        public Ret_BOOL DEL_ADM_DEPT_SOURCE_v2(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.DEL_ADM_DEPT_SOURCE_v2(oParam);
        }

        /// <summary>
        /// Exchange-rate updates for deposit sources travel in a generic TRX_IN_PARAM. This class
        /// does no numeric check on the rate.
        /// </summary>
        public Ret_BOOL UPDATE_ADM_DEPT_EXCH_RATE(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.UPDATE_ADM_DEPT_EXCH_RATE(oParam);
        }

        public Ret_BOOL ADD_DEPT_MANUAL_RECEIPT(StructCRMLib.TRX_TRANS_RECEIPT_ADD oDeptReq)
        {
            return oTradersoom.ADD_DEPT_MANUAL_RECEIPT(oDeptReq);
        }


        #endregion

        #region IB_COMMISSION
        public StructCRMLib.TRX_IB_EARN_ALL_v2 GET_CLIENT_IB_COMM(StructNxLib.FILTER_INFO oFilter)
        {
            return oTradersoom.GET_CLIENT_IB_COMM(oFilter);
        }

        public StructCRMLib.TRX_IB_BY_REFER_ACCOUNT_v2 GET_CLIENT_ACCOUNT_BY_IB_COMM(StructNxLib.FILTER_INFO oFilter)
        {
            return oTradersoom.GET_CLIENT_ACCOUNT_BY_IB_COMM(oFilter);
        }
        #endregion

        #region USER_REWARD

        /// <summary>
        /// Reward configuration add uses AFL_REWARD_CFG_ADD, while get and delete share
        /// TRX_IN_PARAM.
        /// </summary>
        public Ret_BOOL ADD_ADM_AFL_REWARD(StructCRMLib.AFL_REWARD_CFG_ADD oRwrd)
        {
            return oTradersoom.ADD_ADM_AFL_REWARD(oRwrd);
        }

        public List<StructCRMLib.AFL_REWARD_CFG_GET> GET_ADM_AFL_REWARD(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_ADM_AFL_REWARD(oParam);
        }

        public Ret_BOOL DEL_AFL_REWARD(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.DEL_AFL_REWARD(oParam);
        }

        public List<StructCRMLib.AFL_REWARD_USER_TRG> GET_CLNT_REWARD_TRIGGER(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_CLNT_REWARD_TRIGGER(oParam);
        }

        /// <summary>
        /// Admin trigger lookup takes its own AFL_FILTER_REWRDA_TRG filter type, unlike the client
        /// lookup above, which takes TRX_IN_PARAM.
        /// </summary>
        public StructCRMLib.AFL_REWARD_USER_GET_ALL GET_ADM_REWARD_TRIGGER_USERS(StructCRMLib.AFL_FILTER_REWRDA_TRG oParam)
        {
            return oTradersoom.GET_ADM_REWARD_TRIGGER_USERS(oParam);
        }

        public Ret_BOOL ADD_REWARD_TRIGGER(StructCRMLib.AFL_REWARD_USER_ADD oReward)
        {
            return oTradersoom.ADD_REWARD_TRIGGER(oReward);
        }
        #endregion

        #region TRX_WALLET_TRANS
        /// <summary>
        /// Takes TRX_WLT_ITC and returns CMT_TRANS_RESP, the same result type as the other wallet
        /// transaction operations.
        /// </summary>
        public CMT_TRANS_RESP MAKE_TRX_WALLET_TRANS(StructCRMLib.TRX_WLT_ITC oReq)
        {
            return oTradersoom.MAKE_TRX_WALLET_TRANS(oReq);
        }
        #endregion

        #region IB_COMM_ADM
        /// <summary>
        /// GET_ADM_IB_COMM_BY_RANGE and GET_ADM_IB_PROFILE_COMM_BY_RANGE take the same FILTER_INFO
        /// but return an overall result and a daily per-profile result respectively.
        /// </summary>
        public StructCRMLib.TRX_IB_ADM_EARN_ALL GET_ADM_IB_COMM_BY_RANGE(StructNxLib.FILTER_INFO oFilter)
        {
            return oTradersoom.GET_ADM_IB_COMM_BY_RANGE(oFilter);
        }

        public StructCRMLib.TRX_IB_ADM_PRO_EARN_DAILY_ALL GET_ADM_IB_PROFILE_COMM_BY_RANGE(StructNxLib.FILTER_INFO oFilter)
        {
            return oTradersoom.GET_ADM_IB_PROFILE_COMM_BY_RANGE(oFilter);
        }

        #endregion

        #region ADM_ACCOUNT
        public List<StructCRMLib.TRX_PROFILE_ACCOUNT> GET_ADM_PROFILE_ACCOUNT(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_ADM_PROFILE_ACCOUNT(oParam);
        }

        public MT_USER_CREDENTIALS OPEN_ACCOUNT_ADM(StructCRMLib.TRX_OPEN_ACCOUNT oOpenAccount)
        {
            return oTradersoom.OPEN_ACCOUNT_ADM(oOpenAccount);
        }


        #endregion

        #region ADM_USER_BNK
        public List<PG_MRCT_CONFIG> GET_USER_BNK_ADM(CMT_MERCHANT_INFO_REQ oReq)
        {
            return oTradersoom.GET_USER_BNK_ADM(oReq);
        }
        #endregion

        #region USER STAGE

        public Ret_BOOL UPDATE_USER_STAGE_ADM(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.UPDATE_USER_STAGE_ADM(oParam);
        }


        #endregion

        #region CHANGE_PWD
        /// <summary>
        /// CHANGE_USER_PASSWORD_ADM takes the same TRX_USER_PWD as CHANGE_USER_PASSWORD. Only the
        /// Tradersoom method differs.
        /// </summary>
        public Ret_BOOL CHANGE_USER_PASSWORD_ADM(StructCRMLib.TRX_USER_PWD oUserPwd)
        {
            return oTradersoom.CHANGE_USER_PASSWORD_ADM(oUserPwd);
        }


        #endregion

        #region ADM_ACCOUNT_CHANGE
        public Ret_BOOL CHANGE_CLIENT_PLAN_ADM(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.CHANGE_CLIENT_PLAN_ADM(oParam);
        }

        public Ret_BOOL CHANGE_ACCOUNT_LEVERAGE_ADM(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.CHANGE_ACCOUNT_LEVERAGE_ADM(oParam);
        }

        #endregion
        #region ADM_STAT_DASH
        public StructCRMLib.ADM_STAT_DSH_v2 GET_ADM_STAT_DSH_v2(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_ADM_STAT_DSH_v2(oParam);
        }
        #endregion

        #region SELNENIX
        public Ret_BOOL ADD_SELNENIX_RTG(StructCRMLib.SELNENIX_RTG_ADD oAdd)
        {
            return oTradersoom.ADD_SELNENIX_RTG(oAdd);
        }
        public Ret_BOOL DEL_SELNENIX_RTG(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.DEL_SELNENIX_RTG(oParam);
        }
        public StructCRMLib.SELNENIX_RTG_GET GET_SELNENIX_RGT(StructCRMLib.TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_SELNENIX_RGT(oParam);
        }
        public Ret_BOOL ADD_MQ_SYMBOL_TICK(StructCRMLib.SELNENIX_SYMBOL_TICK oTick)
        {
            return oTradersoom.ADD_MQ_SYMBOL_TICK(oTick);
        }

        /// <summary>
        /// Tick and OHLC chart reads share SELNENIX_SYMBOL_TICK_GET and return MQ_ADM_TICK and
        /// MQ_ADM_OHLC lists respectively.
        /// </summary>
        public List<MQ_ADM_TICK> GET_ADM_RPT_CHART_TICK(StructCRMLib.SELNENIX_SYMBOL_TICK_GET oParamObj)
        {
            return oTradersoom.GET_ADM_RPT_CHART_TICK(oParamObj);
        }

        public List<MQ_ADM_OHLC> GET_ADM_RPT_CHART_OHlC(StructCRMLib.SELNENIX_SYMBOL_TICK_GET oParamObj)
        {
            return oTradersoom.GET_ADM_RPT_CHART_OHlC(oParamObj);
        }

        /// <summary>
        /// OHLC add and delete both return Ret_INT, unlike most add and delete operations here,
        /// which return Ret_BOOL.
        /// </summary>
        public Ret_INT ADD_ADM_RPT_CHART_OHlC(StructCRMLib.ADD_MQ_ADM_OHLC oHLCObj)
        {
            return oTradersoom.ADD_ADM_RPT_CHART_OHlC(oHLCObj);
        }

        public Ret_INT DEL_ADM_RPT_CHART_OHLC(StructCRMLib.DEL_MQ_ADM_OHLC oDelReq)
        {
            return oTradersoom.DEL_ADM_RPT_CHART_OHLC(oDelReq);
        }

        /// <summary>
        /// Partner delete and get take TRX_IN_PARAM, while add takes TRX_PARTNER_ADD.
        /// </summary>
        public Ret_BOOL DEL_PARTNER(TRX_IN_PARAM oParam)
        {
            return oTradersoom.DEL_PARTNER(oParam);
        }
        public List<TRX_PARTNER_GET> GET_PARTNERS(TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_PARTNERS(oParam);
        }

        public Ret_BOOL ADD_PARTNER(TRX_PARTNER_ADD oAdd)
        {
            return oTradersoom.ADD_PARTNER(oAdd);
        }


        #endregion

        /// <summary>
        /// Role permissions use EXEC_ROLE_PR, a different type from the EXEC_USER_PR that
        /// ADD_EXEC_PERMIT takes.
        /// </summary>
        public Ret_BOOL ADD_HIER_PERMIT(EXEC_ROLE_PR oExecPermit)
        {
            return oTradersoom.ADD_HIER_PERMIT(oExecPermit);
        }

        public List<EXECUTIVE_HIER_GET> GET_HIER_DEFAULT_ROLES(TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_HIER_DEFAULT_ROLES(oParam);
        }

        public TRX_PROFILE_ALL GET_ADM_PROFILES_v2(FILTER_INFO oFilter)
        {
            return oTradersoom.GET_ADM_PROFILES_v2(oFilter);
        }

        /// <summary>
        /// GET_ADM_DEPT_SOURCE_v2 returns TRX_DEPT_ADM_SOURCE_GET_ALL, while GET_DEPT_SOURCE_v2
        /// takes the same TRX_IN_PARAM and returns TRX_DEPT_SOURCE_GET_ALL.
        /// </summary>
        public TRX_DEPT_ADM_SOURCE_GET_ALL GET_ADM_DEPT_SOURCE_v2(TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_ADM_DEPT_SOURCE_v2(oParam);
        }

        public EXEC_LOGIN_RESP LOGIN_EXECUTIVE_v2(LOGIN_INFO oLogin)
        {
            return oTradersoom.LOGIN_EXECUTIVE_v2(oLogin);
        }

        #region SELNENIX_DYNAMIC_LEVERAGES

        public Ret_BOOL DEL_SELNENIX_DYNAMIC_LEVERAGE(TRX_IN_PARAM oParam)
        {
            return oTradersoom.DEL_SELNENIX_DYNAMIC_LEVERAGE(oParam);
        }

        /// <summary>
        /// Returns one SELNENIX_DYNAMIC_LEVERAGE_GET, whereas the dynamic spread get below returns
        /// a list for the same parameter type.
        /// </summary>
        public SELNENIX_DYNAMIC_LEVERAGE_GET GET_SELNENIX_DYNAMIC_LEVERAGE(TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_SELNENIX_DYNAMIC_LEVERAGE(oParam);
        }

        public Ret_BOOL ADD_SELNENIX_DYNAMIC_LEVERAGE(SELNENIX_DYNAMIC_LEVERAGE_ADD oAdd)
        {
            return oTradersoom.ADD_SELNENIX_DYNAMIC_LEVERAGE(oAdd);
        }

        #endregion

        #region SELNENIX_DYNAMIC_SPREAD

        public Ret_BOOL ADD_SELNENIX_DYNAMIC_SPREAD(SELNENIX_DYNAMIC_SPREAD_ADD oAdd)
        {
            return oTradersoom.ADD_SELNENIX_DYNAMIC_SPREAD(oAdd);
        }

        public List<SELNENIX_DYNAMIC_SPREAD_GET> GET_SELNENIX_DYNAMIC_SPREAD(TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_SELNENIX_DYNAMIC_SPREAD(oParam);
        }

        public Ret_BOOL DEL_SELNENIX_DYNAMIC_SPREAD(TRX_IN_PARAM oParam)
        {
            return oTradersoom.DEL_SELNENIX_DYNAMIC_SPREAD(oParam);
        }

        #endregion

        #region RISK MANAGEMENT

        public TRX_STAT_DEPT_SRC_GET GET_ADM_CLNT_RECEIPT_BY_SRC(TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_ADM_CLNT_RECEIPT_BY_SRC(oParam);
        }

        /// <summary>
        /// GET_RISK_MANAGER_PERFORMER_DAILY and GET_RISK_MANAGER_PERFORMER share TRX_PERFORMER_GET.
        /// One returns a single daily object and the other a list.
        /// </summary>
        public TRX_STAT_PERFORM_DAILY GET_RISK_MANAGER_PERFORMER_DAILY(TRX_PERFORMER_GET oRept)
        {
            return oTradersoom.GET_RISK_MANAGER_PERFORMER_DAILY(oRept);
        }


        public List<TRX_STAT_PERFORMER> GET_RISK_MANAGER_PERFORMER(TRX_PERFORMER_GET oRept)
        {
            return oTradersoom.GET_RISK_MANAGER_PERFORMER(oRept);
        }

        /// <summary>
        /// The SMTP settings type is written fully qualified as StructNxLib.SMTP_INFO_v2, and the
        /// get below returns that same type.
        /// </summary>
        public Ret_BOOL ADD_MAILER_SMTP(StructNxLib.SMTP_INFO_v2 oInfo)
        {
            return oTradersoom.ADD_MAILER_SMTP(oInfo);
        }

        public StructNxLib.SMTP_INFO_v2 GET_MAILER_SMTP(TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_MAILER_SMTP(oParam);
        }

        public Ret_BOOL ADD_SELNENIX_SYMBOL(SELNENIX_SYMBOL_ADD oSymbol)
        {
            return oTradersoom.ADD_SELNENIX_SYMBOL(oSymbol);
        }
        /// <summary>
        /// The last operation in the class follows the same pattern as the rest: one direct
        /// Tradersoom call, no logging and no catch.
        /// </summary>
        public List<SELNENIX_SYMBOL_GET> GET_SELNENIX_SYMBOLS(TRX_IN_PARAM oParam)
        {
            return oTradersoom.GET_SELNENIX_SYMBOLS(oParam);
        }
        #endregion

        #endregion
    }
}
