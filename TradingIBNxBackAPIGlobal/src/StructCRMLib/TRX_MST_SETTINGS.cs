/*
 * A single serializable settings contract. It holds a Key and creator id, mode enums,
 * ENABLE_DISABLE switches, double commission values, AUTO_MANUAL execution types grouped under the
 * section comments, string wallet fields, a list of ALERT_INFO and a default plan id.
 */
using StructNxLib;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_MST_SETTINGS
    {
        [DataMember]
        public string Key;
        [DataMember]
        public SIGNUP_MODE oSignupMode;
        [DataMember]
        public KYC_REQUIRE_MODE oKYCMode;
        //WTS
        [DataMember]
        public ENABLE_DISABLE WTSConnect;
        [DataMember]
        public ENABLE_DISABLE AgentCode;
        /// <summary>
        /// SeriesACC is a long, unlike the int ids elsewhere in this type.
        /// </summary>
        [DataMember]
        public long SeriesACC;
        //W2W
        [DataMember]
        public ENABLE_DISABLE FT_W2W;
        /// <summary>
        /// Commission values are plain doubles with no range check in this type.
        /// </summary>
        [DataMember]
        public double W2W_Comm;
        [DataMember]
        public double DEPO_Comm;
        [DataMember]
        public double WDRAW_Comm;
        [DataMember]
        public AUTO_MANUAL oW2W_ExecType;
        //A2A
        [DataMember]
        public ENABLE_DISABLE FT_A2A;
        [DataMember]
        public ENABLE_DISABLE FT_A2A_Externl;
        [DataMember]
        public double A2A_Comm;
        [DataMember]
        public AUTO_MANUAL oA2A_ExecType;
        //Fund Transfer Execute Method
        [DataMember]
        public AUTO_MANUAL oFT_Dept;
        [DataMember]
        public AUTO_MANUAL oFT_WDRAW;
        //Wallet Config
        [DataMember]
        public IB_REFER_URL oIB_URL;

        [DataMember]
        public string oWLT_URL;
        [DataMember]
        public string oWLT_KEY;
        [DataMember]
        public string oWLT_ID;
        [DataMember]
        public string oWLT_PWD;
        /// <summary>
        /// dtTime is a string rather than a DateTime.
        /// </summary>
        [DataMember]
        public string dtTime;

        /// <summary>
        /// A null list and an empty list are serialized differently, so readers can tell the two
        /// apart.
        /// </summary>
        [DataMember]
        public List<ALERT_INFO> oAlerts;

        [DataMember]
        public int DefPlaNid;

        [DataMember]
        public int CreatedBy;
    }

}
