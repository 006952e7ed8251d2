/*
 * Two serializable signup contracts with only string fields. TRX_USER_SIGNUP carries separate
 * First and Last names plus AgentCode and PartnerCode, while TRNx_API_SIGNUP_OLD carries a single
 * Name and an Address.
 */
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_USER_SIGNUP
    {
        [DataMember]
        public string Key;
        [DataMember]
        public string First;
        [DataMember]
        public string Last;
        [DataMember]
        public string Email;
        [DataMember]
        public string Phone;
        [DataMember]
        public string Country;
        [DataMember]
        public string AgentCode;

        [DataMember]
        public string PartnerCode;
    }

    /// <summary>
    /// This type is independent of TRX_USER_SIGNUP, so changes to one do not reach the other.
    /// </summary>
    [DataContract]
    public class TRNx_API_SIGNUP_OLD
    {
        [DataMember]
        public string Key;
        [DataMember]
        public string Name;
        [DataMember]
        public string Email;
        [DataMember]
        public string Phone;
        [DataMember]
        public string Country;
        [DataMember]
        public string Address;
    }
}
