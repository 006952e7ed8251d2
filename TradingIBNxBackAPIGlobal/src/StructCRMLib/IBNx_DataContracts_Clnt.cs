/*
 * Defines request and response shapes for sign-up, login, password changes, wallet withdrawals,
 * earnings and commission reports, plus enums shared by both sides and some server-only enums.
 * Each class is a bag of public fields that DataContractSerializer reads and writes by field name,
 * and each enum is written by member name, so renaming either changes the wire format. Larger
 * responses are built by nesting: AFL_ADM_USER_ALL holds AFL_USER_SIGNUP_GET entries, each holding
 * an AFL_USER_SIGNUP_INFO with contact and address objects.
 */
using StructNxLib;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace StructCRMLib
{
    #region Client Side

    [DataContract]
    public class AFL_USER_EDIT
    {
        /// <summary>
        /// Key, like the other strings here, is not checked by the contract; a member missing from
        /// the incoming message arrives as null.
        /// </summary>
        [DataMember]
        public string Key;
        [DataMember]
        public int Profile;
        [DataMember]
        public string First;
        [DataMember]
        public string Last;
        [DataMember]
        public string Addr;
        [DataMember]
        public string City;
        [DataMember]
        public string Country;
        [DataMember]
        public string State;
        [DataMember]
        public string Zipcode;
    }
    [DataContract]
    public class AFL_USER_LOGIN
    {
        [DataMember]
        public string Key;
        /// <summary>
        /// Email_Phone is a single string, and the contract does not check its shape.
        /// </summary>
        [DataMember]
        public string Email_Phone;
        [DataMember]
        public string Password;
        [DataMember]
        public string IPAddr;
    }
    [DataContract]
    public class AFL_USER_CHNG_PWD
    {
        [DataMember]
        public string Key;
        [DataMember]
        public int Profile;
        [DataMember]
        public string Old_Pwd;
        [DataMember]
        public string New_Pwd;
    }
    [DataContract]
    public class AFL_USER_RESET_PWD
    {
        [DataMember]
        public string Key;
        [DataMember]
        public string Email_Phone;
    }

    [DataContract]
    public class AFL_USER_WLT_BAL
    {
        [DataMember]
        public int Profile;
        /// <summary>
        /// Bal is a double, so amounts are binary floating point; for example 0.1 + 0.2 is held as
        /// 0.30000000000000004 rather than exactly 0.3, which matters when balances are compared
        /// for equality.
        /// </summary>
        [DataMember]
        public double Bal;
        [DataMember]
        public string Tag;
        [DataMember]
        public string Account;
    }
    [DataContract]
    public class AFL_USER_EARN
    {
        [DataMember]
        public int Profile;
        [DataMember]
        public double Comm;
        [DataMember]
        public string Comment;
        /// <summary>
        /// oSource is written by member name; a value outside the declared members, such as
        /// (AFL_COMMISSION_SOURCE)8, makes serialization throw.
        /// </summary>
        [DataMember]
        public AFL_COMMISSION_SOURCE oSource;
        [DataMember]
        public TIMESTAMP_INFO oTm;
    }
    [DataContract]
    public class AFL_USER_EARN_SRC_ALL
    {
        [DataMember]
        public int Profile;
        [DataMember]
        public double Comm;
        [DataMember]
        public string Comment;
        [DataMember]
        public AFL_COMMISSION_SOURCE oSource;
    }

    [DataContract]
    public class AFL_USER_EARN_ALL
    {
        [DataMember]
        public int Profile;
        [DataMember]
        public double Comm;
        [DataMember]
        public double Todays;
        [DataMember]
        public double CommToWLT;
        [DataMember]
        public string Comment;
    }
    [DataContract]
    public class STAT_CALC_TM
    {
        /// <summary>
        /// DateTime members are written with their Kind, so a Local value and a Utc value with the
        /// same clock reading are sent as different instants.
        /// </summary>
        [DataMember]
        public DateTime dtCalc;
        [DataMember]
        public int Duration_Min;
        [DataMember]
        public int Adjustment;
        [DataMember]
        public DateTime dtDaily;
        [DataMember]
        public DateTime dtWeekly;
        [DataMember]
        public DateTime dtMonthly;
    }
    [DataContract]
    public class ADL_DB_CFG
    {
        [DataMember]
        public AFL_DB_TYPE Type;
        /// <summary>
        /// Typed object, so the stored instance must be of a type the serializer knows; Type, an
        /// AFL_DB_TYPE, is carried beside it.
        /// </summary>
        [DataMember]
        public object Data;
    }
    [DataContract]
    public class AFL_USER_ACCOUNT
    {
        [DataMember]
        public int Profile;
        [DataMember]
        public string Account;
    }

    [DataContract]
    public class AFL_USER_SIGNUP
    {
        [DataMember]
        public string Key;
        [DataMember]
        public string First;
        [DataMember]
        public string Last;
        [DataMember]
        public string Email_Phone;
        [DataMember]
        public string IPAddr;
        [DataMember]
        public string Password;
        [DataMember]
        public string ReferCode;
        [DataMember]
        public int Source;
    }
    [DataContract]
    public class AFL_ADM_USER_ALL
    {
        /// <summary>
        /// Count sits beside lstUsers but is not computed from it, so the two can differ; an absent
        /// list arrives as null, not empty.
        /// </summary>
        [DataMember]
        public int Count;
        [DataMember]
        public List<AFL_USER_SIGNUP_GET> lstUsers;
    }
    [DataContract]
    public class AFL_USER_SIGNUP_GET
    {
        [DataMember]
        public int Profile;
        [DataMember]
        public AFL_USER_SIGNUP_INFO oUsrInfo;
        [DataMember]
        public string Commission;
        [DataMember]
        public string ReferCode;
        [DataMember]
        public int ReferBy;
        [DataMember]
        public TIMESTAMP_INFO oCreated;
        [DataMember]
        public TIMESTAMP_INFO oLastLogin;
        [DataMember]
        public ENABLE_DISABLE sLogin;
        [DataMember]
        public ENABLE_DISABLE sTrans;
    }
    [DataContract]
    public class AFL_USER_STATUS_UPT
    {
        [DataMember]
        public string Key;
        /// <summary>
        /// Login_Trans and Value are bare numbers; which values they may take is not restricted by
        /// this class.
        /// </summary>
        [DataMember]
        public int Login_Trans;
        [DataMember]
        public ENABLE_DISABLE oEnable;
        [DataMember]
        public int Profile;
        [DataMember]
        public double Value;
    }

    [DataContract]
    public class AFL_USER_SIGNUP_INFO
    {
        [DataMember]
        public string First;
        [DataMember]
        public string Last;
        [DataMember]
        public USER_CONTACT oContact;
        [DataMember]
        public USER_ADDR oAddr;
        [DataMember]
        public int CommissionID;
        [DataMember]
        public int Source;
        [DataMember]
        public int ReferBy;
        [DataMember]
        public string Password;
    }
    [DataContract]
    public class AFL_USER_SIGNUP_RESP
    {
        [DataMember]
        public int Profile;
        [DataMember]
        public string Token;
        [DataMember]
        public string Pwd;
        [DataMember]
        public string User;
        [DataMember]
        public string ReferCode;
    }
    [DataContract]
    public class AFL_USER_STAT
    {
        [DataMember]
        public double OvlEarn;
        [DataMember]
        public double OvlLvl;
        [DataMember]
        public double TodayCB;
        [DataMember]
        public double TodayLvl;
        [DataMember]
        public double TodayHD;
        [DataMember]
        public double Perc_CB;
        [DataMember]
        public double Perc_HD;
        [DataMember]
        public double Perc_Lvl;
        /// <summary>
        /// Each reward is sent as both an id and a text, and nothing here keeps RewardID_Achi with
        /// Rwd_Achi, or RewardID_Await with Rwd_Await, consistent.
        /// </summary>
        [DataMember]
        public int RewardID_Achi;
        [DataMember]
        public string Rwd_Achi;
        [DataMember]
        public int RewardID_Await;
        [DataMember]
        public string Rwd_Await;
        [DataMember]
        public TIMESTAMP_INFO oStat;
    }


    [DataContract]
    public class AFL_WLT_WDRAW
    {
        [DataMember]
        public string Key;
        [DataMember]
        public double Amt;
        [DataMember]
        public string Comment;
        [DataMember]
        public int Profile;
        [DataMember]
        public int Bal_CB;
    }
    [DataContract]
    public class AFL_WITHDRAW_REQ_GET
    {
        /// <summary>
        /// ReqID is a long, unlike the int Profile ids, so it can hold values past 2,147,483,647.
        /// </summary>
        [DataMember]
        public long ReqID;
        [DataMember]
        public AFL_WITHDRAW_REQ oReq;
    }
    [DataContract]
    public class AFL_WITHDRAW_REQ
    {
        [DataMember]
        public int Status;
        [DataMember]
        public double Amt;
        [DataMember]
        public int CB_BL;
        [DataMember]
        public string Comment;
        [DataMember]
        public TIMESTAMP_INFO oTime;
    }
    [DataContract]
    public class AFL_WITHDRAW_ADM_ALL
    {
        [DataMember]
        public int Count;
        [DataMember]
        public List<AFL_WITHDRAW_ADM_REQ_GET> lstWDraw;
    }
    [DataContract]
    public class AFL_WITHDRAW_ADM_REQ_GET
    {
        [DataMember]
        public long ReqID;
        [DataMember]
        public int Profile;
        [DataMember]
        public string Name;
        [DataMember]
        public string Email;
        [DataMember]
        public AFL_WITHDRAW_REQ oReq;
    }
    [DataContract]
    public class AFL_OVL_COMM_DAILY
    {
        [DataMember]
        public double Comm;
        [DataMember]
        public int Src;
        [DataMember]
        public int Count;
        [DataMember]
        public string Comment;
        [DataMember]
        public TIMESTAMP_INFO oTm;
    }
    [DataContract]
    public class AFL_OVL_COMMISSION
    {
        [DataMember]
        public double DailyCash;
        [DataMember]
        public double LvlIncome;
        /// <summary>
        /// Val1 to Val5 are unnamed numeric slots; this class gives them no meaning beyond their
        /// order.
        /// </summary>
        [DataMember]
        public double Val1;
        [DataMember]
        public double Val2;
        [DataMember]
        public double Val3;
        [DataMember]
        public double Val4;
        [DataMember]
        public double Val5;
        [DataMember]
        public TIMESTAMP_INFO oLastUpdt;
    }
    [DataContract]
    public class AFL_OVL_COMMISSION_UPD
    {
        /// <summary>
        /// Type is an int rather than an enum, so the serializer accepts any number and nothing
        /// here ties it to a particular member of AFL_OVL_COMMISSION.
        /// </summary>
        [DataMember]
        public int Type;
        [DataMember]
        public double Val;
    }

    [DataContract]
    public class AFL_ADM_COMMISSION_DAILY
    {
        [DataMember]
        public AFL_OVL_COMMISSION ovlCommission;
        [DataMember]
        public int oType;
        [DataMember]
        public int Count;
        [DataMember]
        public List<AFL_OVL_COMM_DAILY> lstComm;
    }
    [DataContract]
    public class AFL_ADM_COMM_TYPE
    {
        [DataMember]
        public string Key;
        [DataMember]
        public int Filter;
        /// <summary>
        /// Initial and MaxCount are plain ints with no range check, so zero or negative values
        /// pass; dtFrom and dtTo arrive as unparsed text.
        /// </summary>
        [DataMember]
        public int Initial;
        [DataMember]
        public int MaxCount;
        [DataMember]
        public string dtFrom;
        [DataMember]
        public string dtTo;
        [DataMember]
        public int oSrc;
    }
    [DataContract]
    public class AFL_ADM_COMM_STAT
    {
        [DataMember]
        public TIMESTAMP_INFO oTm;
        [DataMember]
        public double Comm;
        [DataMember]
        public double Value;
        [DataMember]
        public int Type;
        [DataMember]
        public int Src;
        [DataMember]
        public string Comment;
    }

    [DataContract]
    public class AFL_CLNT_DSH_BCH
    {
        [DataMember]
        public int Profile;
        [DataMember]
        public double T_Business;
        [DataMember]
        public double D_Business;
        [DataMember]
        public double S_Business;
        [DataMember]
        public int T_Refer;
        [DataMember]
        public int D_Refer;
        [DataMember]
        public double Ovl_E_comm;
        [DataMember]
        public double Ovl_L_comm;
        [DataMember]
        public double Last_E_comm;
        [DataMember]
        public double Last_L_comm;
        [DataMember]
        public double Ovl_Comm1;
        /// <summary>
        /// lstComm and lstChrt are independent lists; nothing requires them to have matching
        /// lengths or to be non-null.
        /// </summary>
        [DataMember]
        public List<AFL_CLNT_OVL_COMM> lstComm;
        [DataMember]
        public List<AFL_CLNT_CHRT_COMM> lstChrt;
    }
    [DataContract]
    public class AFL_CLNT_OVL_COMM
    {
        [DataMember]
        public double Comm;
        [DataMember]
        public double Comm_Perc;
        [DataMember]
        public AFL_COMMISSION_SOURCE SrcTy;
    }
    [DataContract]
    public class AFL_CLNT_CHRT_COMM
    {
        [DataMember]
        public double Comm1;
        [DataMember]
        public double Comm2;
        [DataMember]
        public double Comm3;
        [DataMember]
        public double Comm4;
        [DataMember]
        public double Comm5;
        [DataMember]
        public double Comm6;
    }

    #endregion Client Side

    #region Client|Server Common

    /// <summary>
    /// Numbering starts at 1, giving BROKER=1 through ALL=5; 0 is not a member, so a field of this
    /// type left at its default value would make serialization throw.
    /// </summary>
    [DataContract]
    public enum IBNx_COMMISSION_SOURCE_TYPE
    {
        [EnumMember]
        BROKER = 1,
        [EnumMember]
        INVESTMENT,
        [EnumMember]
        DEPOSIT,
        [EnumMember]
        WITHDRAW,
        [EnumMember]
        ALL,
    }

    [DataContract]
    public enum CMT_CODE_TYPE
    {
        [EnumMember]
        NONE = 0,
        [EnumMember]
        FORGOT,
    }
    /// <summary>
    /// Values run NONE=0, DEPT=1, WDRAW=2 up to DAILY_COMMISSION=7; members go on the wire by name,
    /// so renaming one breaks the other side, while inserting one shifts the numbers behind every
    /// later member.
    /// </summary>
    [DataContract]
    public enum AFL_COMMISSION_SOURCE
    {
        [EnumMember]
        NONE = 0,
        [EnumMember]
        DEPT = 1,
        [EnumMember]
        WDRAW,
        [EnumMember]
        PROFIT_SHARING,
        [EnumMember]
        INVEST_SHARING,
        [EnumMember]
        FUND_HOLDING_BONUS_MONTHLY,
        [EnumMember]
        BROKING,
        [EnumMember]
        DAILY_COMMISSION,
    }

    /// <summary>
    /// Backed by short: ALT_DEPOSIT=1, ALT_INVEST=2, ALT_ADM_MSG=3, with no zero member, so a
    /// default-valued field is not serializable.
    /// </summary>
    [DataContract]
    public enum ALERT_INFO : short
    {
        [EnumMember]
        ALT_DEPOSIT = 1,
        [EnumMember]
        ALT_INVEST,
        [EnumMember]
        ALT_ADM_MSG,
    }

    /// <summary>
    /// ON_SIGNUP is pinned to 1 and ON_REQUEST follows as 2.
    /// </summary>
    [DataContract]
    public enum IB_REFER_URL : short
    {
        [EnumMember]
        NONE = 0,
        [EnumMember]
        ON_SIGNUP = 1,
        [EnumMember]
        ON_REQUEST,
    }

    [DataContract]
    public enum CMT_DEPT_SOURCE
    {
        [EnumMember]
        BANK = 0,
        [EnumMember]
        CRYPTO,
        [EnumMember]
        CASH,
        [EnumMember]
        WALLET,
        [EnumMember]
        GATEWAY,
    }
    /// <summary>
    /// Repeats the names and numbers of CMT_DEPT_SOURCE, BANK=0 to GATEWAY=4, so a cast between the
    /// two types maps each member to its same-named twin; adding a member to one enum without the
    /// other breaks that match.
    /// </summary>
    [DataContract]
    public enum DEPT_SOURCE_INDEX
    {
        [EnumMember]
        BANK = 0,
        [EnumMember]
        CRYPTO,
        [EnumMember]
        CASH,
        [EnumMember]
        WALLET,
        [EnumMember]
        GATEWAY,
    }
    #endregion Client|Server Common

    #region Server Side
    /// <summary>
    /// Members number PERC_VALUE1=1, FIAT_VALUE2=2, FAIR_VALUE=3, FULL_CALC_COMM=4.
    /// </summary>
    [DataContract]
    public enum AFL_SHARING_TYPE
    {
        [EnumMember]
        NONE = 0,
        [EnumMember]
        PERC_VALUE1 = 1,
        [EnumMember]
        FIAT_VALUE2,
        [EnumMember]
        FAIR_VALUE,
        [EnumMember]
        FULL_CALC_COMM,
    }

    [DataContract]
    public enum AFL_EMAIL_TYPE
    {
        [EnumMember]
        NONE = 0,
        [EnumMember]
        RESET_PWD = 1,
    }

    /// <summary>
    /// This is the type of ADL_DB_CFG.Type, with CASHBACK=1 and LVL_INCOME=2.
    /// </summary>
    [DataContract]
    public enum AFL_DB_TYPE
    {
        [EnumMember]
        NONE = 0,
        [EnumMember]
        CASHBACK = 1,
        [EnumMember]
        LVL_INCOME,
    }
    #endregion

}
