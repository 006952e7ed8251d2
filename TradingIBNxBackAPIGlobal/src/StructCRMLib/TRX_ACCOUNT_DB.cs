/*
 * A serializable account record holding profile and account ids as long, a plan id, a DateTime
 * stamp and four ENABLE_DISABLE flags.
 */
using StructNxLib;
using System;
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_ACCOUNT_DB
    {
        [DataMember]
        public long Profile;
        [DataMember]
        public long Account;
        [DataMember]
        public int Plan;
        /// <summary>
        /// This is a DateTime, where several sibling contracts use strings or TIMESTAMP_INFO for
        /// times.
        /// </summary>
        [DataMember]
        public DateTime dtTm;
        [DataMember]
        public string Permission;
        [DataMember]
        public ENABLE_DISABLE Dept;
        [DataMember]
        public ENABLE_DISABLE WDRaw;
        [DataMember]
        public ENABLE_DISABLE Trade;
        [DataMember]
        public ENABLE_DISABLE sAccount;
    }
}
