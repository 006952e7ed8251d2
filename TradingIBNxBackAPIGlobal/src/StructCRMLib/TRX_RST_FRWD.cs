/*
 * Two serializable requests: one carries Key, Email and a CMT_CODE_TYPE, and the other carries
 * Key, a Code string and a Pwd string.
 */
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_RST_FRWD
    {
        [DataMember]
        public string Key;
        [DataMember]
        public string Email;
        [DataMember]
        public CMT_CODE_TYPE Type;
    }

    [DataContract]
    public class TRX_RST_FRWD_REQ
    {
        [DataMember]
        public string Key;
        [DataMember]
        public string Code;
        [DataMember]
        public string Pwd;
    }
}
