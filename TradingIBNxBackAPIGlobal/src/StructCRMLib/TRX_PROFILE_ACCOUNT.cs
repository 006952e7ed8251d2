/*
 * Two serializable trading-account contracts. TRX_PROFILE_ACCOUNT describes one account with its
 * MQ_ACCOUNT_INFO, four ENABLE_DISABLE flags, plan and leverage data and a creation
 * TIMESTAMP_INFO. ACCOUNT_STATUS carries the same four flags along with Key, creator, profile and
 * account ids.
 */
using StructNxLib;
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_PROFILE_ACCOUNT
    {
        /// <summary>
        /// Account is a long and Account_Number is a separate string, and nothing in this type
        /// keeps the two in step.
        /// </summary>
        [DataMember]
        public long Account;
        [DataMember]
        public string Account_Number;
        [DataMember]
        public MQ_ACCOUNT_INFO oAccount;
        [DataMember]
        public ENABLE_DISABLE sTrade;
        [DataMember]
        public ENABLE_DISABLE sDept;
        [DataMember]
        public ENABLE_DISABLE sWDraw;
        [DataMember]
        public ENABLE_DISABLE sAccount;
        [DataMember]
        public int Leverage;
        [DataMember]
        public int ManagerIndex;
        [DataMember]
        public int PlanID;
        [DataMember]
        public int AccountType;
        [DataMember]
        public string Plan;
        [DataMember]
        public int ProfileId;
        [DataMember]
        public TIMESTAMP_INFO cTm;
    }

    [DataContract]
    public class ACCOUNT_STATUS
    {
        [DataMember]
        public string Key;
        [DataMember]
        public int CreatedBy;
        [DataMember]
        public int ProfileID;
        [DataMember]
        public long Account;
        [DataMember]
        public ENABLE_DISABLE sTrade;
        [DataMember]
        public ENABLE_DISABLE sDept;
        [DataMember]
        public ENABLE_DISABLE sWDraw;
        [DataMember]
        public ENABLE_DISABLE sAccount;
    }
}
