/*
 * Defines the enums for sign-up and KYC modes, transaction statistics, copier package kinds, and
 * condition/action rules, all shared through data contracts. Each member carries EnumMember, so
 * the DataContractSerializer writes it by its member name, not its number. Renaming a member
 * changes what is sent and what existing peers accept.
 */
using System.Runtime.Serialization;

namespace StructCRMLib
{
    /// <summary>
    /// Backed by short and numbered from 1, so a default or unset field holds 0. No member is named
    /// 0, and the DataContractSerializer cannot write such a value.
    /// </summary>
    [DataContract]
    public enum SIGN_UP_FLAGS : short
    {
        [EnumMember]
        PROFILE_CREATE_DIRECT = 1,
        [EnumMember]
        PROFILE_CREATE_VERIFY = 2,
        [EnumMember]
        PROFILE_EXIST_NO_VERIFY = 3,
        [EnumMember]
        PROFILE_EXIST_NO_SIGNUP = 4
    }

    [DataContract]
    public enum SIGNUP_MODE: short
    {
        [EnumMember]
        WITH_VERIFY = 1,
        [EnumMember]
        WITHOUT_VERIFY = 2
    }

    /// <summary>
    /// NONE = 0 makes the default value a valid, serializable member, unlike the short enums above.
    /// </summary>
    [DataContract]
    public enum KYC_REQUIRE_MODE: short
    {
        [EnumMember]
        NONE = 0,
        [EnumMember]
        ON_SIGNUP = 1,
        [EnumMember]
        ON_ACCOUNT = 2,
        [EnumMember]
        ON_WITHDRAW = 3
    }

    /// <summary>
    /// Backed by int, unlike the three short enums above, so its numeric width differs on casts.
    /// </summary>
    [DataContract]
    public enum TRX_STAT_TYPE
    {
        [EnumMember]
        NONE = 0,
        [EnumMember]
        DEPT_SRC = 1
    }

    [DataContract]
    public enum TRX_STAT_PERFORM_TYPE
    {
        [EnumMember]
        NONE = 0,
        [EnumMember]
        PROFIT_LOSS = 1,
        [EnumMember]
        LOT = 2,
        [EnumMember]
        DEPT = 3,
        [EnumMember]
        WDRAW = 4
    }

    /// <summary>
    /// Numbered 1 to 8 with no zero member, so an unset field has no name to serialize.
    /// </summary>
    [DataContract]
    public enum MT_PKG_COPIER_TYPE
    {
        [EnumMember]
        MTM_ACC_TO_ACC = 1,

        [EnumMember]
        ANY_ACC_TO_ACC = 2,

        [EnumMember]
        FUND_TO_MT_GRP = 3,

        [EnumMember]
        ACCOUNT_TO_MT_GRP = 4,

        [EnumMember]
        DATA_MT_TO_MT = 5,

        [EnumMember]
        MT_ACC_TO_ANY_ACC = 6,
        [EnumMember]
        MAMM = 7, 
        [EnumMember]
        PAMM = 8 
    }

    [DataContract]
    public enum SELNENIX_TYPE
    {
        [EnumMember]
        NONE = 0,
        [EnumMember]
        SYMBOL = 1,
        [EnumMember]
        GROUP = 2,
        [EnumMember]
        ACCOUNT = 3,
        [EnumMember]
        EQUITY = 4
    }

    [DataContract]
    public enum PERC_VALUE
    {
        [EnumMember]
        PREC = 1,
        [EnumMember]
        VALUE = 2
    }

    /// <summary>
    /// Shares action names with PLG_EXEC_SRC, but the numbers differ. For example, CLR_TP is 3 here
    /// and 5 there, so convert between them by name, not by casting.
    /// </summary>
    [DataContract]
    public enum SELNENIX_ACTION
    {
        [EnumMember]
        NONE = 0,
        [EnumMember]
        DELAY_MM = 1,
        [EnumMember]
        DELAY_TICK = 2,
        [EnumMember]
        CLR_TP = 3,
        [EnumMember]
        CLR_SL = 4,
        [EnumMember]
        CLR_TP_SL = 5,
        [EnumMember]
        ORDER_REJECT = 6,
        [EnumMember]
        ORDER_CANCEL = 7,
        [EnumMember]
        CRF_REQ_PR = 8,
        [EnumMember]
        CRF_MKT_PR = 9
    }

    /// <summary>
    /// NONE = 0 is the default; 1 to 6 are the comparison operators.
    /// </summary>
    [DataContract]
    public enum SELNENIX_COND
    {
        [EnumMember]
        NONE = 0,
        [EnumMember]
        EQUAL = 1,
        [EnumMember]
        NOT_EQUAL = 2,
        [EnumMember]
        GREATER = 3,
        [EnumMember]
        GREATER_EQ = 4,
        [EnumMember]
        LESS = 5,
        [EnumMember]
        LESS_EQ = 6
    }

    [DataContract]
    public enum PLG_EXEC_SRC
    {
        [EnumMember]
        DELAY_MS = 1,
        [EnumMember]
        DELAY_TCK = 2,
        [EnumMember]
        EXEC_MKT = 3,
        [EnumMember]
        EXEC_REQ = 4,
        [EnumMember]
        CLR_TP = 5,
        [EnumMember]
        CLR_SL = 6,
        [EnumMember]
        CLR_SL_TP = 7,
        [EnumMember]
        CANCEL = 8,
        [EnumMember]
        REJECT = 9
    }

    /// <summary>
    /// Numbered from 1, unlike SELNENIX_TYPE. GROUP is 3 here but 2 there, so map between them by
    /// name.
    /// </summary>
    [DataContract]
    public enum PLG_EXEC_FIELD
    {
        [EnumMember]
        SYMBOL = 1,
        [EnumMember]
        ACCOUNT = 2,
        [EnumMember]
        GROUP = 3,
        [EnumMember]
        BALANCE = 4,
        [EnumMember]
        EQUITY = 5
    }
}
