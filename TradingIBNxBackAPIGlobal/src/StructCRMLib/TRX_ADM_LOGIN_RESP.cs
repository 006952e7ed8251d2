/*
 * Two serializable login-response contracts. One carries role, exec and creator ids plus an
 * ERR_MSG string, and the other carries stage, access and profile ids plus two STATUS values.
 */
using StructNxLib;
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_ADM_LOGIN_RESP
    {
        [DataMember]
        public string Key;
        [DataMember]
        public string ERR_MSG;
        [DataMember]
        public string Name;
        [DataMember]
        public string Email;
        [DataMember]
        public string Code;
        [DataMember]
        public int RoleType;
        [DataMember]
        public int ExecId;

        [DataMember]
        public int CreatedBy;
    }

    /// <summary>
    /// Shares Key, Name and Email with TRX_ADM_LOGIN_RESP but does not inherit from it, so each
    /// type is changed on its own.
    /// </summary>
    [DataContract]
    public class TRX_USER_LOGIN_RESP
    {
        [DataMember]
        public string Key;
        [DataMember]
        public string Name;
        [DataMember]
        public string Email;
        [DataMember]
        public int Stage;
        [DataMember]
        public int AccessID;
        [DataMember]
        public int ProfileId;
        [DataMember]
        public STATUS Login;
        [DataMember]
        public STATUS KYC;
    }
}
