/*
 * A serializable request carrying Key, a profile and account pair as long, a password string and a
 * plan id.
 */
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_CFG_ACCOUNT
    {
        [DataMember]
        public string Key;
        [DataMember]
        public long Profile;
        [DataMember]
        public long Account;
        [DataMember]
        public string Password;
        [DataMember]
        public int PlanID;
    }
}
