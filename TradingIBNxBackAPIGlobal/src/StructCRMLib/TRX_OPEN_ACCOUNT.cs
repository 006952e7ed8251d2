/*
 * A serializable request with Key, plan, profile, leverage, Balance_DM and creator id. Profile is
 * an int here, not a long as in TRX_CFG_ACCOUNT.
 */
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_OPEN_ACCOUNT
    {
        [DataMember]
        public string Key;
        [DataMember]
        public int Plan;
        [DataMember]
        public int Profile;
        [DataMember]
        public int Leverage;
        [DataMember]
        public double Balance_DM;
        [DataMember]
        public int CreatedBy;
    }
}
