/*
 * A serializable login request carrying Key, Email, Password and IPAddr strings.
 */
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_USER_LOGIN
    {
        [DataMember]
        public string Key;
        [DataMember]
        public string Email;
        [DataMember]
        public string Password;
        [DataMember]
        public string IPAddr;
    }
}
