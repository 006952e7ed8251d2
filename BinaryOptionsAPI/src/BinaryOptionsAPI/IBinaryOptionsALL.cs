/*
 * Declares the WCF service contract for a JSON-over-HTTP API built on the WebHttp programming
 * model. WebInvoke operations read one JSON request body into their single parameter, while WebGet
 * operations bind named query-string values to their parameters. The interface holds no state and
 * imposes no call order. It fixes only the routes, the wire format and the types, drawn from
 * StructCRMLib, StructNxLib and STRUCT_MASTER, that an implementing class must accept and return.
 * Operations are grouped by region and by name. ADD, GET, DEL and UPDATE sets often share a
 * parameter type such as TRX_IN_PARAM, TRX_PARAM or FILTER_INFO, and many _v2 and _ADM variants
 * repeat a base signature under a separate route.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using StructCRMLib;
using StructNxLib;
using STRUCT_MASTER;

namespace BinaryOptionsAPI
{
    /// <summary>
    /// With no Name or Namespace arguments, the contract takes the interface name and the default
    /// WCF namespace. Only members marked [OperationContract] are exposed, so a method added here
    /// without that attribute never gets a route. Each UriTemplate path in this interface spells
    /// its method name and all of them differ. Two operations with the same template would clash
    /// when the service opens.
    /// </summary>
    [ServiceContract]
    public interface IBinaryOptionsALL
    {
        /// <summary>
        /// Method = "*" lets this route match every HTTP verb. With the default Bare body style,
        /// the JSON body is the EXEC_DEPT_MASTER object itself rather than an object wrapped under
        /// the parameter name. The Ret_BOOL result is written back as JSON through the same
        /// serializer.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_EXECH_MASTER")]
        Ret_BOOL ADD_EXECH_MASTER(EXEC_DEPT_MASTER oExecMaster);

        /// <summary>
        /// Takes EXEC_DEPT_MASTER_STATUS rather than the full EXEC_DEPT_MASTER that
        /// ADD_EXECH_MASTER accepts, so the caller sends a different body shape to this route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_EXECH_MASTER")]
        Ret_BOOL UPDATE_EXECH_MASTER(EXEC_DEPT_MASTER_STATUS oMasterStat);

        /// <summary>
        /// DEL_EXECH_MASTER and GET_EXECH_MASTER both take TRX_IN_PARAM. Many routes in this
        /// contract share that type, so one JSON shape serves deletes, reads and updates alike, and
        /// the route alone tells them apart.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_EXECH_MASTER")]
        Ret_BOOL DEL_EXECH_MASTER(TRX_IN_PARAM oParam);

        /// <summary>
        /// Returns a List, which is written as a JSON array. An empty result becomes [] and a null
        /// list becomes null, so a client should handle both.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_EXECH_MASTER")]
        List<EXEC_DEPT_MASTER> GET_EXECH_MASTER(TRX_IN_PARAM oParam);

        /// <summary>
        /// UPDATE_USER_STATUS and UPDATE_STATUS_WITHOUT_VERIFY share the TRX_USER_STATUS body and
        /// the Ret_BOOL result. Only the path segment decides which implementation method runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_USER_STATUS")]
        Ret_BOOL UPDATE_USER_STATUS(TRX_USER_STATUS oStatus);

        /// <summary>
        /// Same request and result types as UPDATE_USER_STATUS. A client picks between the two only
        /// by the URL it posts to.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_STATUS_WITHOUT_VERIFY")]
        Ret_BOOL UPDATE_STATUS_WITHOUT_VERIFY(TRX_USER_STATUS oStatus);

        /// <summary>
        /// Shares TRX_USER_PWD and Ret_BOOL with CHANGE_USER_PASSWORD_ADM further down. The two
        /// operations differ only in route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "CHANGE_USER_PASSWORD")]
        Ret_BOOL CHANGE_USER_PASSWORD(TRX_USER_PWD oUserPwd);

        /// <summary>
        /// WebGet limits this route to HTTP GET and reads no body. The Profile query value is
        /// converted to int, so GET_USER_INFO?Profile=42 passes 42, while a non-numeric value such
        /// as Profile=abc fails conversion before the method is called.
        /// </summary>
        [OperationContract]
        [WebGet(
        ResponseFormat = WebMessageFormat.Json,
        UriTemplate = "GET_USER_INFO?Profile={Profile}"
        )]
        TRX_PROFILE GET_USER_INFO(int Profile);

        /// <summary>
        /// Posts a DIGI_USER_ADDR_IN body and returns Ret_BOOL, the result type most write routes
        /// here use.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_PROFILE_ADDR_DOB")]
        Ret_BOOL UPDATE_PROFILE_ADDR_DOB(DIGI_USER_ADDR_IN oUserAddr);

        /// <summary>
        /// EXEC_DEPT_MASTER_SUB is both the body accepted here and the element type
        /// GET_EXECH_SUB_MASTER returns. A record read back can therefore be posted to this route
        /// in the same shape.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_EXEC_SUB_MASTER")]
        Ret_BOOL ADD_EXEC_SUB_MASTER(EXEC_DEPT_MASTER_SUB oExecSub);

        /// <summary>
        /// Takes EXEC_SUB_PERMIT rather than the sub-master type, so permit changes travel in their
        /// own JSON shape.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_EXECH_SUB_PERMIT")]
        Ret_BOOL UPDATE_EXECH_SUB_PERMIT(EXEC_SUB_PERMIT oExecStat);

        /// <summary>
        /// The sub-master delete and read use TRX_IN_PARAM, following the same pattern as the
        /// master set above.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_EXECH_SUB_MASTER")]
        Ret_BOOL DEL_EXECH_SUB_MASTER(TRX_IN_PARAM oParam);

        /// <summary>
        /// Returns a JSON array of EXEC_DEPT_MASTER_SUB, the same type ADD_EXEC_SUB_MASTER accepts.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_EXECH_SUB_MASTER")]
        List<EXEC_DEPT_MASTER_SUB> GET_EXECH_SUB_MASTER(TRX_IN_PARAM oParam);

        /// <summary>
        /// Clients must send the route literal ADD_EXECUTVE exactly as spelled. This route accepts
        /// EXECUTIVE_INFO, while GET_EXECUTIVE and GET_EXECUTIVE_BYID return EXECUTIVE_INFO_RO, so
        /// writes and reads use different types.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_EXECUTVE")]
        Ret_BOOL ADD_EXECUTVE(EXECUTIVE_INFO oExec);

        /// <summary>
        /// Posts EXEC_USER_PR. A related permit route further down, ADD_HIER_PERMIT, takes
        /// EXEC_ROLE_PR instead.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_EXEC_PERMIT")]
        Ret_BOOL ADD_EXEC_PERMIT(EXEC_USER_PR oPermit);

        /// <summary>
        /// Returns a JSON array of EXECUTIVE_INFO_RO for a TRX_IN_PARAM body, the same read type
        /// GET_EXECUTIVE_BYID returns as a single object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_EXECUTIVE")]
        List<EXECUTIVE_INFO_RO> GET_EXECUTIVE(TRX_IN_PARAM oParam);

        /// <summary>
        /// Takes LOGIN_INFO and returns TRX_ADM_LOGIN_RESP. This pair differs from LOGIN_USER,
        /// which uses TRX_USER_LOGIN and TRX_USER_LOGIN_RESP, so the two login routes expect
        /// different request shapes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "LOGIN_EXECUTIVE")]
        TRX_ADM_LOGIN_RESP LOGIN_EXECUTIVE(LOGIN_INFO oLogin);

        /// <summary>
        /// Returns a single record but takes LOGIN_PERMIT_INFO in a JSON body, not an id in the
        /// query string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_EXECUTIVE_BYID")]
        EXECUTIVE_INFO_RO GET_EXECUTIVE_BYID(LOGIN_PERMIT_INFO oPermit);

        /// <summary>
        /// Takes a LOGIN_CHNG_PWD body. This type differs from the TRX_USER_PWD used by
        /// CHANGE_USER_PASSWORD.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json, UriTemplate = "CHANGE_EXEC_PWD")]
        Ret_BOOL CHANGE_EXEC_PWD(LOGIN_CHNG_PWD oChangePwd);

        #region  CRM SETTINGS
        /// <summary>
        /// Accepts the same TRX_MST_SETTINGS type that GET_CRM_SETTINGS returns, so a read result
        /// can be edited and posted back in the same shape.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_CRM_SETTINGS")]
        Ret_BOOL ADD_CRM_SETTINGS(TRX_MST_SETTINGS oSetting);

        /// <summary>
        /// Returns one TRX_MST_SETTINGS object rather than a list. A null return reaches the client
        /// as JSON null.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_CRM_SETTINGS")]
        TRX_MST_SETTINGS GET_CRM_SETTINGS(TRX_IN_PARAM oParam);
        #endregion

        /// <summary>
        /// Returns its own TRX_USER_SIGNUP_RET type instead of one of the shared Ret_ result types.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json, UriTemplate = "MAKE_USER_SIGNUP")]
        TRX_USER_SIGNUP_RET MAKE_USER_SIGNUP(TRX_USER_SIGNUP oUserSignup);

        /// <summary>
        /// GENERATE_OTP, SEND_OTP_BY_EMAIL and GENERATE_OTP_ADM all take TDK_GENERATE_OTP. This
        /// route and the ADM form return Ret_BOOL, while the email form returns Ret_STRING.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "GENERATE_OTP")]
        Ret_BOOL GENERATE_OTP(TDK_GENERATE_OTP oGenerateOTP);

        /// <summary>
        /// Uses TDK_VALIDATE_OTP, a separate body type from the generate request.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "VALIDATE_OTP")]
        Ret_BOOL VALIDATE_OTP(TDK_VALIDATE_OTP oValidateOTP);

        /// <summary>
        /// Same request type as GENERATE_OTP, but the response is Ret_STRING instead of Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "SEND_OTP_BY_EMAIL")]
        Ret_STRING SEND_OTP_BY_EMAIL(TDK_GENERATE_OTP oGenerateOTP);

        /// <summary>
        /// A GET route with two query variables, bound by name to Key and Profile. Key arrives as
        /// the URL-decoded string. A variable left out of the query reaches the method as its
        /// default value: null for Key, 0 for Profile.
        /// </summary>
        [OperationContract]
        [WebGet(
       ResponseFormat = WebMessageFormat.Json,
       UriTemplate = "UPDATE_USER_VERIFY?Key={Key}&Profile={Profile}"
       )]
        Ret_BOOL UPDATE_USER_VERIFY(string Key, int Profile);

        /// <summary>
        /// Same template shape and signature as UPDATE_USER_VERIFY. Only the _v2 path segment
        /// separates the two routes.
        /// </summary>
        [OperationContract]
        [WebGet(
       ResponseFormat = WebMessageFormat.Json,
       UriTemplate = "UPDATE_USER_VERIFY_v2?Key={Key}&Profile={Profile}"
       )]
        Ret_BOOL UPDATE_USER_VERIFY_v2(string Key, int Profile);

        /// <summary>
        /// Body-based form taking TRX_IN_PARAM. UPDATE_USER_STAGE_ADM repeats this exact signature
        /// under its own route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_USER_STAGE")]
        Ret_BOOL UPDATE_USER_STAGE(TRX_IN_PARAM oParam);

        #region KYC
        /// <summary>
        /// KYC_DOC is accepted here and is also what GET_USER_KYC_INFO returns, so uploads and
        /// lookups share one JSON shape.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPLOAD_KYC_DOC")]
        Ret_BOOL UPLOAD_KYC_DOC(KYC_DOC oKYC_DOC);
        /// <summary>
        /// Status changes post KYC_DOC_INFO rather than the full KYC_DOC.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_KYC_DOC_STATUS")]
        Ret_BOOL UPDATE_KYC_DOC_STATUS(KYC_DOC_INFO oKYC_DOC_Status);

        /// <summary>
        /// The lookup takes KYC_INFO in a JSON body and returns a single KYC_DOC, or null if the
        /// implementation returns none.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_USER_KYC_INFO")]
        KYC_DOC GET_USER_KYC_INFO(KYC_INFO oKYC_Info);
        #endregion

        #region Bonus
        /// <summary>
        /// The bonus routes split their types: TRX_RL_BONUS_ADD to add, TRX_RL_BONUS_GET items
        /// back, and TRX_PARAM rather than TRX_IN_PARAM for reads and deletes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_TRN_BONUS")]
        Ret_BOOL ADD_TRN_BONUS(TRX_RL_BONUS_ADD oBonusAdd);

        /// <summary>
        /// GET_TRN_BONUS and DEL_TRN_BONUS take the same TRX_PARAM body, so only the route
        /// separates a read from a delete.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_TRN_BONUS")]
        List<TRX_RL_BONUS_GET> GET_TRN_BONUS(TRX_PARAM oGet);

        /// <summary>
        /// Deletes by a TRX_PARAM body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_TRN_BONUS")]
        Ret_BOOL DEL_TRN_BONUS(TRX_PARAM oGet);

        /// <summary>
        /// Coupon routes use COUPANx_ADD to add and CPUx_PARAM for the delete and both lookups.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_TRN_COUPAN")]
        Ret_BOOL ADD_TRN_COUPAN(COUPANx_ADD oCoupanAdd);

        /// <summary>
        /// Takes the same CPUx_PARAM body as GET_TRN_COUPAN_INFO and GET_TRN_COUPAN.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_TRN_COUPAN")]
        Ret_BOOL DEL_TRN_COUPAN(CPUx_PARAM oGet);

        /// <summary>
        /// Takes COUPANx_VALIDATE and returns COUPANx_VALIDATE_GET. No other route here uses this
        /// pair of types.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "GENERATE_AFTER_COUPAN_VALUE")]
        COUPANx_VALIDATE_GET GENERATE_AFTER_COUPAN_VALUE(COUPANx_VALIDATE oValidate);

        /// <summary>
        /// Returns one COUPANx_GET for a CPUx_PARAM. GET_TRN_COUPAN returns a list of the same type
        /// from the same parameter type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_TRN_COUPAN_INFO")]
        COUPANx_GET GET_TRN_COUPAN_INFO(CPUx_PARAM oGet);

        /// <summary>
        /// List form of GET_TRN_COUPAN_INFO, written as a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_TRN_COUPAN")]
        List<COUPANx_GET> GET_TRN_COUPAN(CPUx_PARAM oGet);

        #endregion
        /// <summary>
        /// Package routes take TRX_ACCOUNT_PKG_ADD in, return TRX_ACCOUNT_PKG_GET out, and use
        /// TRX_PARAM for read and delete.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_CRM_PKG")]
        Ret_BOOL ADD_CRM_PKG(TRX_ACCOUNT_PKG_ADD oPkg);

        /// <summary>
        /// Takes a TRX_PARAM body and returns a JSON array of TRX_ACCOUNT_PKG_GET.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_CRM_PKG")]
        List<TRX_ACCOUNT_PKG_GET> GET_CRM_PKG(TRX_PARAM oParam);

        /// <summary>
        /// Shares the TRX_PARAM body with GET_CRM_PKG.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_CRM_PKG")]
        Ret_BOOL DEL_CRM_PKG(TRX_PARAM oParam);

        /// <summary>
        /// TRX_MANAGER is both the add body and the element type of GET_CRM_MANAGER.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_CRM_MANAGER")]
        Ret_BOOL ADD_CRM_MANAGER(TRX_MANAGER oManager);

        /// <summary>
        /// The read takes TRX_PARAM while DEL_CRM_MANAGER takes TRX_IN_PARAM, so these two manager
        /// routes expect different JSON shapes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_CRM_MANAGER")]
        List<TRX_MANAGER> GET_CRM_MANAGER(TRX_PARAM oParam);

        /// <summary>
        /// Takes TRX_IN_PARAM, unlike the TRX_PARAM that GET_CRM_MANAGER reads.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_CRM_MANAGER")]
        Ret_BOOL DEL_CRM_MANAGER(TRX_IN_PARAM oParam);

        /// <summary>
        /// Client login takes TRX_USER_LOGIN in and returns TRX_USER_LOGIN_RESP out.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "LOGIN_USER")]
        TRX_USER_LOGIN_RESP LOGIN_USER(TRX_USER_LOGIN oLoginReq);

        /// <summary>
        /// FORGOT_USER_PWD and FORGOT_USER_PWD_REQ take different bodies, TRX_RST_FRWD and
        /// TRX_RST_FRWD_REQ, each under its own route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "FORGOT_USER_PWD")]
        Ret_BOOL FORGOT_USER_PWD(TRX_RST_FRWD oReq);

        /// <summary>
        /// Takes a TRX_RST_FRWD_REQ body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "FORGOT_USER_PWD_REQ")]
        Ret_BOOL FORGOT_USER_PWD_REQ(TRX_RST_FRWD_REQ oFwsReq);

        /// <summary>
        /// The route literal has a doubled underscore, and clients must send it that way.
        /// GET_ADM_PROFILES_v2 takes the same FILTER_INFO and returns the same TRX_PROFILE_ALL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM__PROFILES")]
        TRX_PROFILE_ALL GET_ADM__PROFILES(FILTER_INFO oFilter);

        /// <summary>
        /// OPEN_ACCOUNT and OPEN_ACCOUNT_ADM share TRX_OPEN_ACCOUNT in and MT_USER_CREDENTIALS out.
        /// a_CREATE_ACCOUNT and a_MAKE_SIGNUP return the same result type from TRX_API_SIGNUP.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "OPEN_ACCOUNT")]
        MT_USER_CREDENTIALS OPEN_ACCOUNT(TRX_OPEN_ACCOUNT oOpenAccount);

        /// <summary>
        /// Takes MQ_MGR_DATA_REQ_BY_ID_MID, a body type no other route uses.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "DELETE_ACCOUNT")]
        Ret_BOOL DELETE_ACCOUNT(MQ_MGR_DATA_REQ_BY_ID_MID oReq);

        /// <summary>
        /// GET_PROFILE_ACCOUNT and GET_ADM_PROFILE_ACCOUNT have identical signatures.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_PROFILE_ACCOUNT")]
        List<TRX_PROFILE_ACCOUNT> GET_PROFILE_ACCOUNT(TRX_IN_PARAM oParam);

        /// <summary>
        /// Takes an ACCOUNT_STATUS body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_ACCOUNT_STATUS")]
        Ret_BOOL UPDATE_ACCOUNT_STATUS(ACCOUNT_STATUS oStatus);

        /// <summary>
        /// CHANGE_ACCOUNT_PWD, CHANGE_CLIENT_PLAN and CHANGE_ACCOUNT_LEVERAGE all take
        /// TRX_IN_PARAM. The contract does not mark which of its fields each route reads.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "CHANGE_ACCOUNT_PWD")]
        Ret_BOOL CHANGE_ACCOUNT_PWD(TRX_IN_PARAM oParam);

        /// <summary>
        /// Repeated with the same signature as CHANGE_CLIENT_PLAN_ADM.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "CHANGE_CLIENT_PLAN")]
        Ret_BOOL CHANGE_CLIENT_PLAN(TRX_IN_PARAM oParam);

        /// <summary>
        /// Repeated with the same signature as CHANGE_ACCOUNT_LEVERAGE_ADM.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "CHANGE_ACCOUNT_LEVERAGE")]
        Ret_BOOL CHANGE_ACCOUNT_LEVERAGE(TRX_IN_PARAM oParam);

        /// <summary>
        /// Takes a TRX_CFG_ACCOUNT body, a type used only by this route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "CONFIGURE_USER_ACCOUNT")]
        Ret_BOOL CONFIGURE_USER_ACCOUNT(TRX_CFG_ACCOUNT oCfg);

        /// <summary>
        /// Returns Ret_INT rather than Ret_BOOL, for an MT_MANAGER_INFO body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "INITIAL_ADD_MANAGER")]
        Ret_INT INITIAL_ADD_MANAGER(MT_MANAGER_INFO oManagerObj);

        /// <summary>
        /// Returns a JSON array of IBNx_REFERAL_GET for a TRX_IN_PARAM body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_IBNx_REFERAL")]
        List< IBNx_REFERAL_GET> GET_IBNx_REFERAL(TRX_IN_PARAM oParam);

        /// <summary>
        /// The only operation with no parameters: a plain GET to the path. GET_ADM_IBNx_REFERAL_v2
        /// returns the same IBNx_REFERAL_ADM_GET_ALL but takes a TRX_IN_PARAM body.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json,
           UriTemplate = "GET_ADM_IBNx_REFERAL")]
        IBNx_REFERAL_ADM_GET_ALL GET_ADM_IBNx_REFERAL();

        /// <summary>
        /// Returns one IBNx_SHARING_PLAN_GET. GET_IBNx_SHARING_PLAN_BY_CATEGORY instead returns a
        /// list of IBNx_SHARING_PLAN.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_IBNx_SHARING_PLAN")]
        IBNx_SHARING_PLAN_GET GET_IBNx_SHARING_PLAN(TRX_IN_PARAM oParam);

        /// <summary>
        /// Range queries take FILTER_INFO. The same filter type serves GET_ADM__PROFILES,
        /// GET_ADM_RECEIPT, GET_CLNT_IB_COMM, GET_ADM_IB_COMM and other reporting routes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_IB_COMM_BY_RANGE")]
        TRX_IB_ADM_EARN_ALL GET_ADM_IB_COMM_BY_RANGE(FILTER_INFO oFilter);
        
        /// <summary>
        /// Same FILTER_INFO body as GET_ADM_IB_COMM_BY_RANGE, but the result type is
        /// TRX_IB_ADM_PRO_EARN_DAILY_ALL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_IB_PROFILE_COMM_BY_RANGE")]
        TRX_IB_ADM_PRO_EARN_DAILY_ALL GET_ADM_IB_PROFILE_COMM_BY_RANGE(FILTER_INFO oFilter);

        /// <summary>
        /// Returns a JSON array of IBNx_SHARING_PLAN for a TRX_IN_PARAM body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_IBNx_SHARING_PLAN_BY_CATEGORY")]
        List<IBNx_SHARING_PLAN> GET_IBNx_SHARING_PLAN_BY_CATEGORY(TRX_IN_PARAM oParam);

        /// <summary>
        /// Deletes by TRX_IN_PARAM and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_IBNx_SHARING_PLAN")]
        Ret_BOOL DEL_IBNx_SHARING_PLAN(TRX_IN_PARAM oParam);

        /// <summary>
        /// The add body, IBNx_SHARING_PLAN_ADD, differs from both sharing-plan read types.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_IBNx_SHARING_PLAN")]
        Ret_BOOL ADD_IBNx_SHARING_PLAN(IBNx_SHARING_PLAN_ADD oSharingAdd);

        /// <summary>
        /// IBNx_COMISSION_ADD_GET serves as both the add body and the list element
        /// GET_IBNx_COMMISSION_PLAN returns. The type name spells COMISSION while the route spells
        /// COMMISSION.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_IBNx_COMMISSION_PLAN")]
        Ret_BOOL ADD_IBNx_COMMISSION_PLAN(IBNx_COMISSION_ADD_GET oCommissionAdd);

        /// <summary>
        /// Returns an array of the same type the add route accepts.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_IBNx_COMMISSION_PLAN")]
        List< IBNx_COMISSION_ADD_GET> GET_IBNx_COMMISSION_PLAN(TRX_IN_PARAM oParam);

        /// <summary>
        /// Deletes a commission plan by a TRX_IN_PARAM body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_IBNx_COMMISSION_PLAN")]
        Ret_BOOL DEL_IBNx_COMMISSION_PLAN(TRX_IN_PARAM oParam);

        /// <summary>
        /// Also takes TRX_IN_PARAM. The commission plan set has add, get, delete and this update
        /// route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_IBNx_COMMISSION_PLAN_SET_DEF")]
        Ret_BOOL UPDATE_IBNx_COMMISSION_PLAN_SET_DEF(TRX_IN_PARAM oParam);

        /// <summary>
        /// Returns IB_REFERAL_CHART for a TRX_IN_PARAM body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_VIEW_REFERAL_CHART")]
        IB_REFERAL_CHART GET_VIEW_REFERAL_CHART(TRX_IN_PARAM oParam);

        /// <summary>
        /// Returns Ret_INT, unlike ADD_IBNx_SHARING_PLAN, which returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_IBNx_ADM_SHARING_PLAN")]
        Ret_INT ADD_IBNx_ADM_SHARING_PLAN(IBNx_ADM_SHARING_PLAN_ADD oSharingAdd);
        
        /// <summary>
        /// Returns a JSON array of IBNx_ADM_SHARING_PLAN_GET.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_IBNx_ADM_SHARING_PLAN")]
        List< IBNx_ADM_SHARING_PLAN_GET> GET_IBNx_ADM_SHARING_PLAN(TRX_IN_PARAM oParam);
        
        /// <summary>
        /// Deletes by TRX_IN_PARAM and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_IBNx_ADM_SHARING_PLAN")]
        Ret_BOOL DEL_IBNx_ADM_SHARING_PLAN(TRX_IN_PARAM oParam);

        #region BANK
        /// <summary>
        /// KYC_BANK_INFO is posted here as JSON, and GET_USER_BANK returns the same type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_USER_BANK")]
        Ret_BOOL ADD_USER_BANK(KYC_BANK_INFO oUserBank);

        /// <summary>
        /// The template and parameter both use lower-case key, while UPDATE_USER_VERIFY uses Key.
        /// GET_USER_BANK?key=abc&amp;Profile=7 binds key to abc and Profile to the int 7.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json,
           UriTemplate = "GET_USER_BANK?key={key}&Profile={Profile}")]
        KYC_BANK_INFO GET_USER_BANK(string key, int Profile);
        #endregion
        #region  Dept client

        /// <summary>
        /// The deposit source routes exist twice, here and as _v2 forms with identical signatures
        /// further down.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_ADM_DEPT_SOURCE")]
        Ret_BOOL ADD_ADM_DEPT_SOURCE(TRX_DEPT_SOURCE_ADD oSource);

        /// <summary>
        /// Returns TRX_DEPT_SOURCE_GET_ALL. GET_ADM_DEPT_SOURCE_v2 returns
        /// TRX_DEPT_ADM_SOURCE_GET_ALL instead.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_DEPT_SOURCE")]
        TRX_DEPT_SOURCE_GET_ALL GET_DEPT_SOURCE(TRX_IN_PARAM oParam);

        /// <summary>
        /// The delete counterpart, taking TRX_IN_PARAM.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_ADM_DEPT_SOURCE")]
        Ret_BOOL DEL_ADM_DEPT_SOURCE(TRX_IN_PARAM oParam);

        /// <summary>
        /// Takes TRX_TRANS_RECEIPT_ADD, a different type from the DEPT_TRANS_RECEIPT_ADD used by
        /// ADD_CLNT_RECEIPT.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_DEPT_MANUAL_RECEIPT")]
        Ret_BOOL ADD_DEPT_MANUAL_RECEIPT(TRX_TRANS_RECEIPT_ADD oDeptReq);

        /// <summary>
        /// Takes a DEPT_TRANS_RECEIPT_ADD body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_CLNT_RECEIPT")]
        Ret_BOOL ADD_CLNT_RECEIPT(DEPT_TRANS_RECEIPT_ADD oReceiptObj);

        /// <summary>
        /// Returns TRX_TRANS_RECEIPT_GET items for a TRX_IN_PARAM. GET_ADM_RECEIPT returns
        /// TRX_TRANS_RECEIPT_GET_ALL for a FILTER_INFO.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_CLNT_RECEIPT")]
        List< TRX_TRANS_RECEIPT_GET> GET_CLNT_RECEIPT(TRX_IN_PARAM oParam);

        /// <summary>
        /// Admin receipt read driven by a FILTER_INFO body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_RECEIPT")]
        TRX_TRANS_RECEIPT_GET_ALL GET_ADM_RECEIPT(FILTER_INFO oFilter);

        /// <summary>
        /// UPDATE_DEPT_RECEIPT takes TRX_TRANS_RECEIPT_STATUS and UPDATE_DEPT_RECEIPT_STATUS takes
        /// TRX_TRANS_RECEIPT_STATUS_v2. The two bodies are separate types.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_DEPT_RECEIPT")]
        Ret_BOOL UPDATE_DEPT_RECEIPT(TRX_TRANS_RECEIPT_STATUS oStatus);

        /// <summary>
        /// Takes a TRX_TRANS_RECEIPT_STATUS_v2 body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_DEPT_RECEIPT_STATUS")]
        Ret_BOOL UPDATE_DEPT_RECEIPT_STATUS(TRX_TRANS_RECEIPT_STATUS_v2 oStatus);
        #endregion

        #region Risk
        /// <summary>
        /// CMT_USER_RISK_LMT is posted here. GET_USER_RISK and GET_USER_RISK_BY_CURR return it as
        /// list items.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_EDIT_USER_RISK")]
        Ret_BOOL ADD_EDIT_USER_RISK(CMT_USER_RISK_LMT oRiskLMT);

        /// <summary>
        /// Profile is long here but int in GET_USER_INFO and GET_USER_ACCOUNT_BY_TAG. A value such
        /// as 3000000000 converts on this route but fails conversion on those.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json,
               UriTemplate = "GET_USER_ACCOUNT_BY_ID?Profile={Profile}")]
        List<CMT_USER_ACCOUNT_INFO> GET_USER_ACCOUNT_BY_ID(long Profile);

        /// <summary>
        /// Takes a CMT_FILTER_LEDGER body and returns CMT_USER_LEDGER_ALL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_USER_LEDGER_INSTANT")]
        CMT_USER_LEDGER_ALL GET_USER_LEDGER_INSTANT(CMT_FILTER_LEDGER oFilter);

        /// <summary>
        /// GET_USER_RISK and GET_USER_RISK_BY_CURR share CMT_ADM_PARAM_FILTER and the result list
        /// type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_USER_RISK")]
        List<CMT_USER_RISK_LMT> GET_USER_RISK(CMT_ADM_PARAM_FILTER oFilterObj);

        /// <summary>
        /// Same signature as GET_USER_RISK; only the route differs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_USER_RISK_BY_CURR")]
        List<CMT_USER_RISK_LMT> GET_USER_RISK_BY_CURR(CMT_ADM_PARAM_FILTER oFilterObj);

        /// <summary>
        /// Takes a CMT_PARAM_USER_STATUS body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_USER_RISK_STATUS")]
        Ret_BOOL UPDATE_USER_RISK_STATUS(CMT_PARAM_USER_STATUS oUserStatus);

        /// <summary>
        /// Takes a CMT_ADM_LMT body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_USER_RISK_LIMIT")]
        Ret_BOOL UPDATE_USER_RISK_LIMIT(CMT_ADM_LMT oADMLmt);
        #endregion

        #region Wallet
        /// <summary>
        /// Returns a single CMT_USER_ACCOUNT_INFO, where GET_USER_ACCOUNT_BY_ID returns a list of
        /// that type from Profile alone. Tag is a string, so
        /// GET_USER_ACCOUNT_BY_TAG?Profile=7&amp;Tag=x passes 7 and x.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json,
               UriTemplate = "GET_USER_ACCOUNT_BY_TAG?Profile={Profile}&Tag={Tag}")]
        CMT_USER_ACCOUNT_INFO GET_USER_ACCOUNT_BY_TAG(int Profile, string Tag);

        /// <summary>
        /// Returns Ret_BIGINT_W, the only operation with that result type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_USER_LEDGER")]
        Ret_BIGINT_W ADD_USER_LEDGER(CMT_USER_TRANS oLedgE);

        /// <summary>
        /// WLT_FILTER_INFO is also the filter for GET_ADM_LEDGER_BY_TAG and GET_ADM_LEDGER.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_USER_TRANS")]
        CMT_ADM_USER_TRANS_ALL GET_ADM_USER_TRANS(WLT_FILTER_INFO oFilter);

        /// <summary>
        /// A GET route whose Status query value binds to CMT_STATUS. That text must be something
        /// the WCF query-string converter can turn into that type, or the request fails before the
        /// method runs. LedgerId is an int.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json,
               UriTemplate = "UPDATE_LEDGER_ENTRY_STATUS?Key={Key}&LedgerId={LedgerId}&Status={Status}")]
        Ret_BOOL UPDATE_LEDGER_ENTRY_STATUS(string Key, int LedgerId, CMT_STATUS Status);

        /// <summary>
        /// A GET route taking Key and an int LedgerId, so DEL_LEDGER_ENTRY?Key=k&amp;LedgerId=12
        /// passes k and 12.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json,
               UriTemplate = "DEL_LEDGER_ENTRY?Key={Key}&LedgerId={LedgerId}")]
        Ret_BOOL DEL_LEDGER_ENTRY(string Key, int LedgerId);


        #region Account Type 

        /// <summary>
        /// CMT_ADM_ACT_TYPE is both the add body and the list element returned by
        /// GET_ADM_ACCOUNT_TYPE.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_ADM_ACCOUNT_TYPE")]
        Ret_BOOL ADD_ADM_ACCOUNT_TYPE(CMT_ADM_ACT_TYPE oAccountType);

        /// <summary>
        /// The filter body is CMT_ADM_ACT_TYPE_INFO, and the result is a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_ACCOUNT_TYPE")]
        List<CMT_ADM_ACT_TYPE> GET_ADM_ACCOUNT_TYPE(CMT_ADM_ACT_TYPE_INFO oCurrency);


        /// <summary>
        /// The attributes still apply across the blank line to DEL_ADM_ACCOUNT_TYPE, which takes
        /// CMT_PARAM_INFO.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_ADM_ACCOUNT_TYPE")]

        Ret_BOOL DEL_ADM_ACCOUNT_TYPE(CMT_PARAM_INFO oParam);
        #endregion

        #endregion
        /// <summary>
        /// Same WLT_FILTER_INFO in and CMT_USER_LEDGER_ADM_ALL out as GET_ADM_LEDGER.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_LEDGER_BY_TAG")]
        CMT_USER_LEDGER_ADM_ALL GET_ADM_LEDGER_BY_TAG(WLT_FILTER_INFO oFilter);
        /// <summary>
        /// Takes CMT_OPEN_ACCOUNT in and returns CMT_ACCOUNT_INFO out, both distinct from the types
        /// OPEN_ACCOUNT uses.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
       ResponseFormat = WebMessageFormat.Json, UriTemplate = "OPEN_AN_ACCOUNT")]
        CMT_ACCOUNT_INFO OPEN_AN_ACCOUNT(CMT_OPEN_ACCOUNT oAccountReq);

        /// <summary>
        /// MAKE_WITHDRAW_REQ and MAKE_WITHDRAW_REQ_v2 share the WDRAW_REQ_ADD body and the Ret_BOOL
        /// result.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
      RequestFormat = WebMessageFormat.Json,
      ResponseFormat = WebMessageFormat.Json, UriTemplate = "MAKE_WITHDRAW_REQ")]
        Ret_BOOL MAKE_WITHDRAW_REQ(WDRAW_REQ_ADD oWithdraw);

        /// <summary>
        /// Takes an ADM_USERID_FILTER body. GET_ADM_WDRAW_REQ_v2 repeats this signature.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
       ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_WDRAW_REQ")]
        WDRAW_REQ_ADM_GET_ALL GET_ADM_WDRAW_REQ(ADM_USERID_FILTER oFilter);

        /// <summary>
        /// A GET route with an int UserID. GET_CLNT_WITHDRAW_REQ_v2 returns the same list type from
        /// a TRX_IN_PARAM body instead.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json,
               UriTemplate = "GET_CLNT_WITHDRAW_REQ?UserID={UserID}")]
        List<WDRAW_REQ_GET> GET_CLNT_WITHDRAW_REQ(int UserID);

        /// <summary>
        /// Takes a WDRAW_TRANS_STATUS body, the same signature as UPDATE_WDRAW_REQ_STATUS_v2.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
      RequestFormat = WebMessageFormat.Json,
      ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_WDRAW_REQ_STATUS")]
        Ret_BOOL UPDATE_WDRAW_REQ_STATUS(WDRAW_TRANS_STATUS Status);

        /// <summary>
        /// Takes WDRAW_TRANS_REQ_PARAM and returns a JSON array of WDRAW_REQ_TRANS.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
    RequestFormat = WebMessageFormat.Json,
    ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_WDRAW_REQ_TRANS")]
        List<WDRAW_REQ_TRANS> GET_WDRAW_REQ_TRANS(WDRAW_TRANS_REQ_PARAM oReqParam);

        /// <summary>
        /// Takes CMT_TRANS_REQ in and returns CMT_TRANS_RESP out; MAKE_WALLET_TRANS_INSTANT_v2 has
        /// this exact signature. MAKE_WALLET_ADMIN_TRANS and MAKE_TRX_WALLET_TRANS return
        /// CMT_TRANS_RESP from other request types.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "MAKE_WALLET_TRANS_INSTANT")]
        CMT_TRANS_RESP MAKE_WALLET_TRANS_INSTANT(CMT_TRANS_REQ oReq);

        /// <summary>
        /// Takes a WLT_FILTER_INFO body and returns CMT_USER_LEDGER_ADM_ALL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_LEDGER")]
        CMT_USER_LEDGER_ADM_ALL GET_ADM_LEDGER(WLT_FILTER_INFO oFilter);

        /// <summary>
        /// Returns TRX_IB_EARN_ALL. GET_CLIENT_IB_COMM takes the same FILTER_INFO but returns
        /// TRX_IB_EARN_ALL_v2.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_CLNT_IB_COMM")]
        TRX_IB_EARN_ALL GET_CLNT_IB_COMM(FILTER_INFO oFilter);

        /// <summary>
        /// Takes a TRX_IB_EARN_ADD body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_IB_COMM")]
        Ret_BOOL ADD_IB_COMM(TRX_IB_EARN_ADD oAddEarn);

        /// <summary>
        /// Takes a TRX_IB_SUBIB_EARN_ADD body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_IB_SUBIB_COMM")]
        Ret_BOOL ADD_IB_SUBIB_COMM(TRX_IB_SUBIB_EARN_ADD oIB_SUBIB_Earn);

        /// <summary>
        /// The route literal spells CNLT, and the filter is IBNx_SUBID_FILTER_INFO rather than
        /// FILTER_INFO.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_CNLT_IB_SUBIB_COMM")]
        TRX_IB_SUBIB_EARN_ALL GET_CNLT_IB_SUBIB_COMM(IBNx_SUBID_FILTER_INFO oFilterObj);

        /// <summary>
        /// Takes FILTER_INFO in and returns TRX_IB_EARN_ADM_GET_ALL out.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_IB_COMM")]
        TRX_IB_EARN_ADM_GET_ALL GET_ADM_IB_COMM(FILTER_INFO oFilter);

        /// <summary>
        /// PG_MRCT_CONFIG comes back in lists here and from GET_USER_BNK_ADM, and is posted to
        /// ADD_USER_BNK. The request type is CMT_MERCHANT_INFO_REQ.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_USER_BNK")]
        List<PG_MRCT_CONFIG> GET_USER_BNK(CMT_MERCHANT_INFO_REQ oReq);

        /// <summary>
        /// Accepts one PG_MRCT_CONFIG as the JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_USER_BNK")]
        Ret_BOOL ADD_USER_BNK(PG_MRCT_CONFIG oBank);

        /// <summary>
        /// Deletes by TRX_IN_PARAM and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "DELETE_USER_BNK")]
        Ret_BOOL DELETE_USER_BNK(TRX_IN_PARAM oParam);

        #region dash_board
        /// <summary>
        /// Takes an ADM_DSH_CONFIG body. GET_ADM_STAT_DSH_v2 returns ADM_STAT_DSH_v2 from a
        /// TRX_IN_PARAM instead.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_STAT_DSH")]
        ADM_STAT_DSH GET_ADM_STAT_DSH(ADM_DSH_CONFIG oConfig);

        /// <summary>
        /// Takes CLNT_STAT_FILTER in and returns CLNT_STAT_CHRT_ALL out.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_CLNT_DSH_CHRT")]
        CLNT_STAT_CHRT_ALL GET_CLNT_DSH_CHRT(CLNT_STAT_FILTER oFilter);
        #endregion

        #region TICKET
        /// <summary>
        /// Takes a TKTNx_RAISE_TKT body and returns Ret_INT rather than Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "MAKE_SUPPORT_TICKET")]
        Ret_INT MAKE_SUPPORT_TICKET(TKTNx_RAISE_TKT uSupportTkt);

        /// <summary>
        /// The ticket reads and both ticket updates share TKTNx_PARAM.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_CLNT_TKT")]
        TKTNx_CLNT_ALL GET_CLNT_TKT(TKTNx_PARAM oParam);

        /// <summary>
        /// Takes a TKTNx_MESSAGE body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "MAKE_SUPPORT_MESSAGE")]
        Ret_BOOL MAKE_SUPPORT_MESSAGE(TKTNx_MESSAGE oTktMsg);

        /// <summary>
        /// Same TKTNx_PARAM body as GET_CLNT_TKT, but returns TKTNx_CLNT_MESSAGE_ALL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_CLNT_TKT_MESSAGE")]
        TKTNx_CLNT_MESSAGE_ALL GET_CLNT_TKT_MESSAGE(TKTNx_PARAM oParam);

        /// <summary>
        /// Returns TKTNx_MESSAGE_ALL for a TKTNx_PARAM body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_TKT")]
        TKTNx_MESSAGE_ALL GET_ADM_TKT(TKTNx_PARAM oParam);

        /// <summary>
        /// Takes a TKTNx_PARAM body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_SUPPORT_TICKET_READ_STATUS")]
        Ret_BOOL UPDATE_SUPPORT_TICKET_READ_STATUS(TKTNx_PARAM oParam);

        /// <summary>
        /// Same TKTNx_PARAM body as the read-status update, but under a separate route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_SUPPORT_TICKET")]
        Ret_BOOL UPDATE_SUPPORT_TICKET(TKTNx_PARAM oParam);

        #endregion

        #region MESSAGE 
        /// <summary>
        /// The message routes share MXGNx_IN_PARAM, except ADD_EDIT_MESSAGE_CENTER, which posts an
        /// MXGNx_INFO.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
         RequestFormat = WebMessageFormat.Json,
       ResponseFormat = WebMessageFormat.Json, UriTemplate = "DELETE_EDIT_MESSAGE")]
        Ret_BOOL DELETE_EDIT_MESSAGE(MXGNx_IN_PARAM oParam);

        /// <summary>
        /// MXGNx_INFO posted here is also the type GET_ADMIN_MESSAGE returns.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_EDIT_MESSAGE_CENTER")]
        Ret_BOOL ADD_EDIT_MESSAGE_CENTER(MXGNx_INFO oMessage);

        /// <summary>
        /// Returns a single MXGNx_INFO, or JSON null if the implementation returns none.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADMIN_MESSAGE")]
        MXGNx_INFO GET_ADMIN_MESSAGE(MXGNx_IN_PARAM oParam);

        /// <summary>
        /// Returns a list of MXGNx_INFO. GET_ADM_PROFILE_MESSAGES returns MXGNx_INFO_ALL instead.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_LOGIN_PROFILE_MESSAGES")]
        List<MXGNx_INFO> GET_LOGIN_PROFILE_MESSAGES(MXGNx_IN_PARAM oParam);

        /// <summary>
        /// Returns MXGNx_INFO_ALL for an MXGNx_IN_PARAM body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_PROFILE_MESSAGES")]
        MXGNx_INFO_ALL GET_ADM_PROFILE_MESSAGES(MXGNx_IN_PARAM oParam);

        /// <summary>
        /// Takes an MXGNx_IN_PARAM body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_USER_READ")]
        Ret_BOOL UPDATE_USER_READ(MXGNx_IN_PARAM oParam);

        /// <summary>
        /// Returns Ret_INT from the same MXGNx_IN_PARAM body the other message routes use.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "SEARCH_USERS_BYEMAIL")]
        Ret_INT SEARCH_USERS_BYEMAIL(MXGNx_IN_PARAM oParam);
        #endregion

        #region Manager API's

        /// <summary>
        /// A GET route with a long Account and an int ManagerIndex, both converted from query text.
        /// ManagerIndex also appears in GET_CLOSED_ALL, MAKE_DEPOIST_BALANCE, MAKE_WITHDRAW_BALANCE
        /// and CHANGE_ACCT_PWD.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json,
               UriTemplate = "GET_OPENED_BY_USER?Account={Account}&ManagerIndex={ManagerIndex}")]
        OPENED_ALL GET_OPENED_BY_USER(long Account, int ManagerIndex);

        /// <summary>
        /// Takes an MQ_ADM_POD_PARAM body and returns MQ_MGR_CLOSED_POS_BY_USERID.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_MGR_POS_USERID_HIS")]
        MQ_MGR_CLOSED_POS_BY_USERID GET_MGR_POS_USERID_HIS(MQ_ADM_POD_PARAM oParam);

        /// <summary>
        /// Same signature as MAKE_WALLET_TRANS_INSTANT, under a _v2 route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "MAKE_WALLET_TRANS_INSTANT_v2")]
        CMT_TRANS_RESP MAKE_WALLET_TRANS_INSTANT_v2(CMT_TRANS_REQ oReq);

        /// <summary>
        /// a_USER_TRANS_DEPOSIT and a_USER_TRANS_WDRAW both take TRX_API_DW_TRANS and return
        /// TRANS_RECEIPT. MAKE_DEPOIST_BALANCE and MAKE_WITHDRAW_BALANCE return the same type from
        /// query values.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "a_USER_TRANS_DEPOSIT")]
        TRANS_RECEIPT a_USER_TRANS_DEPOSIT(TRX_API_DW_TRANS oTrans);

        /// <summary>
        /// Same body and result types as a_USER_TRANS_DEPOSIT; only the route differs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "a_USER_TRANS_WDRAW")]
        TRANS_RECEIPT a_USER_TRANS_WDRAW(TRX_API_DW_TRANS oTrans);

        /// <summary>
        /// Takes TRX_API_SIGNUP in and returns MT_USER_CREDENTIALS out, the same types as
        /// a_MAKE_SIGNUP.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "a_CREATE_ACCOUNT")]
        MT_USER_CREDENTIALS a_CREATE_ACCOUNT(TRX_API_SIGNUP oSignup);
        #endregion

        #region V1_API

        /// <summary>
        /// Takes TRX_ACCOUNT_INFO in a body. GET_ACCOUNT_INFO returns the same MQ_ACCOUNT_INFO from
        /// an Account query value.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "a_GET_ACCOUNT_INFO")]
        MQ_ACCOUNT_INFO a_GET_ACCOUNT_INFO(TRX_ACCOUNT_INFO oAccount);

        /// <summary>
        /// Same signature as a_CREATE_ACCOUNT.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "a_MAKE_SIGNUP")]
        MT_USER_CREDENTIALS a_MAKE_SIGNUP(TRX_API_SIGNUP oSignup);

        /// <summary>
        /// Account is a long, so GET_ACCOUNT_INFO?Account=1001 passes 1001.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json,
               UriTemplate = "GET_ACCOUNT_INFO?Account={Account}")]
        MQ_ACCOUNT_INFO GET_ACCOUNT_INFO(long Account);

        /// <summary>
        /// The route literal spells DEPOIST. Amount binds as a double, so Amount=150.25 passes
        /// 150.25. Comment text with spaces must be URL-encoded, for example %20, and reaches the
        /// method decoded.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json,
               UriTemplate = "MAKE_DEPOIST_BALANCE?MT4Account={MT4Account}&Amount={Amount}&Comment={Comment}&ManagerIndex={ManagerIndex}")]
        TRANS_RECEIPT MAKE_DEPOIST_BALANCE(long MT4Account, double Amount, string Comment, int ManagerIndex);

        /// <summary>
        /// Same query layout and types as MAKE_DEPOIST_BALANCE, returning a TRANS_RECEIPT.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json,
               UriTemplate = "MAKE_WITHDRAW_BALANCE?MT4Account={MT4Account}&Amount={Amount}&Comment={Comment}&ManagerIndex={ManagerIndex}")]
        TRANS_RECEIPT MAKE_WITHDRAW_BALANCE(long MT4Account, double Amount, string Comment, int ManagerIndex);

        /// <summary>
        /// _StartTm and _EndTm bind as strings, so the contract passes them as sent without date
        /// parsing.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json,
               UriTemplate = "a_GET_POSITION_HISTORY?Account={Account}&_StartTm={_StartTm}&_EndTm={_EndTm}")]
        CLOSED_ALL a_GET_POSITION_HISTORY(long Account, string _StartTm, string _EndTm);

        /// <summary>
        /// Same parameters as a_GET_POSITION_HISTORY plus an int ManagerIndex, and the same
        /// CLOSED_ALL result.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json,
               UriTemplate = "GET_CLOSED_ALL?Account={Account}&_StartTm={_StartTm}&_EndTm={_EndTm}&ManagerIndex={ManagerIndex}")]
        CLOSED_ALL GET_CLOSED_ALL(long Account, string _StartTm, string _EndTm, int ManagerIndex);

        /// <summary>
        /// Takes TRX_ADM_TRANS in and returns CMT_TRANS_RESP out.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "MAKE_WALLET_ADMIN_TRANS")]
        CMT_TRANS_RESP MAKE_WALLET_ADMIN_TRANS(TRX_ADM_TRANS oReq);

        #endregion

        /// <summary>
        /// Returns a JSON array of TRX_WLT_FILTER_USER for a TRX_IN_PARAM body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "SEARCH_WLT_PROFILES")]
        List<TRX_WLT_FILTER_USER> SEARCH_WLT_PROFILES(TRX_IN_PARAM oParam);

        /// <summary>
        /// All four values come from the query string. Master_Invest and ManagerIndex convert to
        /// int, and the result is Ret_STRING rather than Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json,
               UriTemplate = "CHANGE_ACCT_PWD?Account={Account}&Password={Password}&Master_Invest={Master_Invest}&ManagerIndex={ManagerIndex}")]
        Ret_STRING CHANGE_ACCT_PWD(long Account, string Password, int Master_Invest, int ManagerIndex);

        /// <summary>
        /// Takes a TRX_IN_PARAM body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_REFERAL_COMM_PLAN")]
        Ret_BOOL UPDATE_REFERAL_COMM_PLAN(TRX_IN_PARAM oParam);

        /// <summary>
        /// DEL_ADM_DEF_PKG_COMM and ADD_ADM_DEF_PKG_COMM both take IB_PKG_COMM_ADD, so a delete
        /// request carries the add type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_ADM_DEF_PKG_COMM")]
        Ret_BOOL DEL_ADM_DEF_PKG_COMM(IB_PKG_COMM_ADD oPkgCommAdd);


        /// <summary>
        /// The route literal spells PLG. It returns IB_PKG_COMM_GET items for a TRX_IN_PARAM.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_DEF_PLG_COMM")]
        List<IB_PKG_COMM_GET> GET_ADM_DEF_PLG_COMM(TRX_IN_PARAM oParam);

        /// <summary>
        /// Takes the same IB_PKG_COMM_ADD body as the delete route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_ADM_DEF_PKG_COMM")]
        Ret_BOOL ADD_ADM_DEF_PKG_COMM(IB_PKG_COMM_ADD oPkgCommAdd);

        /// <summary>
        /// Takes a TRX_IN_PARAM body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_REFER_BY")]
        Ret_BOOL UPDATE_REFER_BY(TRX_IN_PARAM oParam);

        /// <summary>
        /// Same WDRAW_REQ_ADD body and Ret_BOOL result as MAKE_WITHDRAW_REQ.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "MAKE_WITHDRAW_REQ_v2")]
        Ret_BOOL MAKE_WITHDRAW_REQ_v2(WDRAW_REQ_ADD oWithdraw);

        /// <summary>
        /// Body-based counterpart of GET_CLNT_WITHDRAW_REQ: TRX_IN_PARAM replaces the int UserID
        /// query value.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_CLNT_WITHDRAW_REQ_v2")]
        List<WDRAW_REQ_GET> GET_CLNT_WITHDRAW_REQ_v2(TRX_IN_PARAM oParam);

        /// <summary>
        /// Same signature as GET_ADM_WDRAW_REQ.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_WDRAW_REQ_v2")]
        WDRAW_REQ_ADM_GET_ALL GET_ADM_WDRAW_REQ_v2(ADM_USERID_FILTER oFilter);

        /// <summary>
        /// Same signature as UPDATE_WDRAW_REQ_STATUS.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_WDRAW_REQ_STATUS_v2")]
        Ret_BOOL UPDATE_WDRAW_REQ_STATUS_v2(WDRAW_TRANS_STATUS Status);

        /// <summary>
        /// Same signature as ADD_ADM_DEPT_SOURCE.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_ADM_DEPT_SOURCE_v2")]
        Ret_BOOL ADD_ADM_DEPT_SOURCE_v2(TRX_DEPT_SOURCE_ADD oSource);

        /// <summary>
        /// Same signature as GET_DEPT_SOURCE.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_DEPT_SOURCE_v2")]
        TRX_DEPT_SOURCE_GET_ALL GET_DEPT_SOURCE_v2(TRX_IN_PARAM oParam);

        /// <summary>
        /// Same signature as DEL_ADM_DEPT_SOURCE.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_ADM_DEPT_SOURCE_v2")]
        Ret_BOOL DEL_ADM_DEPT_SOURCE_v2(TRX_IN_PARAM oParam);

        /// <summary>
        /// Takes a TRX_IN_PARAM body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_ADM_DEPT_EXCH_RATE")]
        Ret_BOOL UPDATE_ADM_DEPT_EXCH_RATE(TRX_IN_PARAM oParam);

        /// <summary>
        /// Returns TRX_IB_EARN_ALL_v2 from a FILTER_INFO body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_CLIENT_IB_COMM")]
        TRX_IB_EARN_ALL_v2 GET_CLIENT_IB_COMM(FILTER_INFO oFilter);

        /// <summary>
        /// Takes FILTER_INFO in and returns TRX_IB_BY_REFER_ACCOUNT_v2 out.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_CLIENT_ACCOUNT_BY_IB_COMM")]
        TRX_IB_BY_REFER_ACCOUNT_v2 GET_CLIENT_ACCOUNT_BY_IB_COMM(FILTER_INFO oFilter);

        /// <summary>
        /// Adds with AFL_REWARD_CFG_ADD. GET_ADM_AFL_REWARD returns AFL_REWARD_CFG_GET items.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_ADM_AFL_REWARD")]
        Ret_BOOL ADD_ADM_AFL_REWARD(AFL_REWARD_CFG_ADD oRwrd);

        /// <summary>
        /// Returns a JSON array of AFL_REWARD_CFG_GET for a TRX_IN_PARAM.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_AFL_REWARD")]
        List<AFL_REWARD_CFG_GET> GET_ADM_AFL_REWARD(TRX_IN_PARAM oParam);
          
        /// <summary>
        /// The route is DEL_AFL_REWARD, without the ADM segment its add and get routes carry.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_AFL_REWARD")]
        Ret_BOOL DEL_AFL_REWARD(TRX_IN_PARAM oParam);

        /// <summary>
        /// Returns a JSON array of AFL_REWARD_USER_TRG.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_CLNT_REWARD_TRIGGER")]
        List<AFL_REWARD_USER_TRG> GET_CLNT_REWARD_TRIGGER(TRX_IN_PARAM oParam);

        /// <summary>
        /// Takes an AFL_FILTER_REWRDA_TRG body and returns AFL_REWARD_USER_GET_ALL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_REWARD_TRIGGER_USERS")]
        AFL_REWARD_USER_GET_ALL GET_ADM_REWARD_TRIGGER_USERS(AFL_FILTER_REWRDA_TRG oParam);

        /// <summary>
        /// Takes an AFL_REWARD_USER_ADD body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_REWARD_TRIGGER")]
        Ret_BOOL ADD_REWARD_TRIGGER(AFL_REWARD_USER_ADD oReward);

        /// <summary>
        /// Takes TRX_WLT_ITC in and returns CMT_TRANS_RESP out.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "MAKE_TRX_WALLET_TRANS")]
        CMT_TRANS_RESP MAKE_TRX_WALLET_TRANS(TRX_WLT_ITC oReq);

        /// <summary>
        /// Same signature as GET_PROFILE_ACCOUNT.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_PROFILE_ACCOUNT")]
        List<TRX_PROFILE_ACCOUNT> GET_ADM_PROFILE_ACCOUNT(TRX_IN_PARAM oParam);

        /// <summary>
        /// Same signature as OPEN_ACCOUNT.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "OPEN_ACCOUNT_ADM")]
        MT_USER_CREDENTIALS OPEN_ACCOUNT_ADM(TRX_OPEN_ACCOUNT oOpenAccount);
         
        /// <summary>
        /// Same signature as GET_USER_BNK.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_USER_BNK_ADM")]
        List<PG_MRCT_CONFIG> GET_USER_BNK_ADM(CMT_MERCHANT_INFO_REQ oReq);

        /// <summary>
        /// Same signature as UPDATE_USER_STAGE.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "UPDATE_USER_STAGE_ADM")]
        Ret_BOOL UPDATE_USER_STAGE_ADM(TRX_IN_PARAM oParam);

        /// <summary>
        /// Same signature as CHANGE_USER_PASSWORD.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
     RequestFormat = WebMessageFormat.Json,
   ResponseFormat = WebMessageFormat.Json, UriTemplate = "CHANGE_USER_PASSWORD_ADM")]
        Ret_BOOL CHANGE_USER_PASSWORD_ADM(TRX_USER_PWD oUserPwd);

        /// <summary>
        /// Same signature as CHANGE_CLIENT_PLAN.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
     RequestFormat = WebMessageFormat.Json,
   ResponseFormat = WebMessageFormat.Json, UriTemplate = "CHANGE_CLIENT_PLAN_ADM")]
        Ret_BOOL CHANGE_CLIENT_PLAN_ADM(TRX_IN_PARAM oParam);

        /// <summary>
        /// Same signature as CHANGE_ACCOUNT_LEVERAGE.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
   RequestFormat = WebMessageFormat.Json,
 ResponseFormat = WebMessageFormat.Json, UriTemplate = "CHANGE_ACCOUNT_LEVERAGE_ADM")]
        Ret_BOOL CHANGE_ACCOUNT_LEVERAGE_ADM(TRX_IN_PARAM oParam);

        /// <summary>
        /// Returns ADM_STAT_DSH_v2 from a TRX_IN_PARAM, unlike GET_ADM_STAT_DSH, which takes
        /// ADM_DSH_CONFIG.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_STAT_DSH_v2")]
        ADM_STAT_DSH_v2 GET_ADM_STAT_DSH_v2(TRX_IN_PARAM oParam);

        /// <summary>
        /// Takes a SELNENIX_RTG_ADD body. The matching read route is spelled GET_SELNENIX_RGT, with
        /// RGT rather than RTG.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_SELNENIX_RTG")]
        Ret_BOOL ADD_SELNENIX_RTG(SELNENIX_RTG_ADD oAdd); 

        /// <summary>
        /// Deletes by TRX_IN_PARAM and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_SELNENIX_RTG")]
        Ret_BOOL DEL_SELNENIX_RTG(TRX_IN_PARAM oParam);
         
        /// <summary>
        /// Returns one SELNENIX_RTG_GET rather than a list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_SELNENIX_RGT")]
        SELNENIX_RTG_GET GET_SELNENIX_RGT(TRX_IN_PARAM oParam);

        /// <summary>
        /// The ADD_MQ_SYMBOL_TICK route takes a SELNENIX_SYMBOL_TICK body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_MQ_SYMBOL_TICK")]
        Ret_BOOL ADD_MQ_SYMBOL_TICK(SELNENIX_SYMBOL_TICK oTick);

        /// <summary>
        /// SELNENIX_SYMBOL_TICK_GET is the filter for both the tick read and the OHLC read.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_RPT_CHART_TICK")]
        List<MQ_ADM_TICK> GET_ADM_RPT_CHART_TICK(SELNENIX_SYMBOL_TICK_GET oParamObj);

        /// <summary>
        /// The route literal mixes case as OHlC and the route returns Ret_INT. The delete route is
        /// spelled OHLC in upper case and takes DEL_MQ_ADM_OHLC.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_ADM_RPT_CHART_OHlC")]
        Ret_INT ADD_ADM_RPT_CHART_OHlC(ADD_MQ_ADM_OHLC oHLCObj);

        /// <summary>
        /// Returns Ret_INT for a DEL_MQ_ADM_OHLC body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_ADM_RPT_CHART_OHLC")]
        Ret_INT DEL_ADM_RPT_CHART_OHLC(DEL_MQ_ADM_OHLC oDelReq);

        /// <summary>
        /// Returns a JSON array of MQ_ADM_OHLC for the same filter type as the tick read.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
       RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_RPT_CHART_OHlC")]
        List<MQ_ADM_OHLC> GET_ADM_RPT_CHART_OHlC(SELNENIX_SYMBOL_TICK_GET oParamObj);

        /// <summary>
        /// Takes the same TDK_GENERATE_OTP body as GENERATE_OTP.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
      RequestFormat = WebMessageFormat.Json,
      ResponseFormat = WebMessageFormat.Json, UriTemplate = "GENERATE_OTP_ADM")]
        Ret_BOOL GENERATE_OTP_ADM(TDK_GENERATE_OTP oGenerateOTP);

        /// <summary>
        /// Partner routes take TRX_PARTNER_ADD in and return TRX_PARTNER_GET out, with TRX_IN_PARAM
        /// for reads and deletes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_PARTNERS")]
        List<TRX_PARTNER_GET> GET_PARTNERS(TRX_IN_PARAM oParam);

        /// <summary>
        /// Deletes a partner by TRX_IN_PARAM and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_PARTNER")]
        Ret_BOOL DEL_PARTNER(TRX_IN_PARAM oParam);

        /// <summary>
        /// Takes a TRX_PARTNER_ADD body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_PARTNER")]
        Ret_BOOL ADD_PARTNER(TRX_PARTNER_ADD oAdd);

        /// <summary>
        /// Returns a JSON array of EXECUTIVE_HIER_GET.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
     RequestFormat = WebMessageFormat.Json,
     ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_HIER_DEFAULT_ROLES")]
        List<EXECUTIVE_HIER_GET> GET_HIER_DEFAULT_ROLES(TRX_IN_PARAM oParam);

        /// <summary>
        /// Takes an EXEC_ROLE_PR body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
      RequestFormat = WebMessageFormat.Json,
      ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_HIER_PERMIT")]
        Ret_BOOL ADD_HIER_PERMIT(EXEC_ROLE_PR oExecPermit);

        /// <summary>
        /// Same signature as GET_ADM__PROFILES, with a single underscore in the route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_PROFILES_v2")]
        TRX_PROFILE_ALL GET_ADM_PROFILES_v2(FILTER_INFO oFilter);

        /// <summary>
        /// Returns TRX_DEPT_ADM_SOURCE_GET_ALL for a TRX_IN_PARAM.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_DEPT_SOURCE_v2")]
        TRX_DEPT_ADM_SOURCE_GET_ALL GET_ADM_DEPT_SOURCE_v2(TRX_IN_PARAM oParam);

        /// <summary>
        /// Body-based counterpart of the parameterless GET_ADM_IBNx_REFERAL, with the same result
        /// type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_IBNx_REFERAL_v2")]
        IBNx_REFERAL_ADM_GET_ALL GET_ADM_IBNx_REFERAL_v2(TRX_IN_PARAM oParam);

        /// <summary>
        /// The leverage and spread routes follow a delete, get and add pattern, with TRX_IN_PARAM
        /// for delete and get.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_SELNENIX_DYNAMIC_LEVERAGE")]
        Ret_BOOL DEL_SELNENIX_DYNAMIC_LEVERAGE(TRX_IN_PARAM oParam);

        /// <summary>
        /// Returns one SELNENIX_DYNAMIC_LEVERAGE_GET, whereas the spread read returns a list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_SELNENIX_DYNAMIC_LEVERAGE")]
        SELNENIX_DYNAMIC_LEVERAGE_GET GET_SELNENIX_DYNAMIC_LEVERAGE(TRX_IN_PARAM oParam);

        /// <summary>
        /// Takes a SELNENIX_DYNAMIC_LEVERAGE_ADD body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_SELNENIX_DYNAMIC_LEVERAGE")]
        Ret_BOOL ADD_SELNENIX_DYNAMIC_LEVERAGE(SELNENIX_DYNAMIC_LEVERAGE_ADD oAdd);

        /// <summary>
        /// Deletes a spread entry by TRX_IN_PARAM.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "DEL_SELNENIX_DYNAMIC_SPREAD")]
        Ret_BOOL DEL_SELNENIX_DYNAMIC_SPREAD(TRX_IN_PARAM oParam);

        /// <summary>
        /// Returns a JSON array of SELNENIX_DYNAMIC_SPREAD_GET.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_SELNENIX_DYNAMIC_SPREAD")]
        List< SELNENIX_DYNAMIC_SPREAD_GET> GET_SELNENIX_DYNAMIC_SPREAD(TRX_IN_PARAM oParam);
        
        /// <summary>
        /// Takes a SELNENIX_DYNAMIC_SPREAD_ADD body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_SELNENIX_DYNAMIC_SPREAD")]
        Ret_BOOL ADD_SELNENIX_DYNAMIC_SPREAD(SELNENIX_DYNAMIC_SPREAD_ADD oAdd);

        /// <summary>
        /// Returns TRX_STAT_DEPT_SRC_GET for a TRX_IN_PARAM.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_ADM_CLNT_RECEIPT_BY_SRC")]
        TRX_STAT_DEPT_SRC_GET GET_ADM_CLNT_RECEIPT_BY_SRC(TRX_IN_PARAM oParam);

        /// <summary>
        /// Shares TRX_PERFORMER_GET with GET_RISK_MANAGER_PERFORMER, but returns one
        /// TRX_STAT_PERFORM_DAILY rather than a list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_RISK_MANAGER_PERFORMER_DAILY")]
        TRX_STAT_PERFORM_DAILY GET_RISK_MANAGER_PERFORMER_DAILY(TRX_PERFORMER_GET oRept);

        /// <summary>
        /// Returns a JSON array of TRX_STAT_PERFORMER.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_RISK_MANAGER_PERFORMER")]
        List<TRX_STAT_PERFORMER> GET_RISK_MANAGER_PERFORMER(TRX_PERFORMER_GET oRept);


        /// <summary>
        /// SMTP_INFO_v2 posted here is the same type GET_MAILER_SMTP returns.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_MAILER_SMTP")]
        Ret_BOOL ADD_MAILER_SMTP(SMTP_INFO_v2 oInfo);

        /// <summary>
        /// Returns a single SMTP_INFO_v2 for a TRX_IN_PARAM.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_MAILER_SMTP")]
        SMTP_INFO_v2 GET_MAILER_SMTP(TRX_IN_PARAM oParam);

        /// <summary>
        /// Takes a SELNENIX_SYMBOL_ADD body and returns Ret_BOOL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "ADD_SELNENIX_SYMBOL")]
        Ret_BOOL ADD_SELNENIX_SYMBOL(SELNENIX_SYMBOL_ADD oSymbol);


        /// <summary>
        /// Returns a JSON array of SELNENIX_SYMBOL_GET for a TRX_IN_PARAM body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json, UriTemplate = "GET_SELNENIX_SYMBOLS")]
        List<SELNENIX_SYMBOL_GET> GET_SELNENIX_SYMBOLS(TRX_IN_PARAM oParam);
    }
}
