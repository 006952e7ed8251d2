/*
 * A serializable signup result with a long Profile, a Password string, a SIGN_UP_FLAGS value and
 * an ADM_MSG string.
 */
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_USER_SIGNUP_RET
    {
        [DataMember]
        public long Profile;
        [DataMember]
        public string Password;
        [DataMember]
        public SIGN_UP_FLAGS oFlag;
        [DataMember]
        public string ADM_MSG;
    }
}
