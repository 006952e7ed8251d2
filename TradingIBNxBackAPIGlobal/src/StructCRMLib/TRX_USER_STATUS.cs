/*
 * A serializable request with a Key, CreatedBy and LoginID ids, and two STATUS values,
 * Status_Login and Status_KYC.
 */
using StructNxLib;
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_USER_STATUS
    {
        [DataMember]
        public string Key;
        [DataMember]
        public int CreatedBy;
        [DataMember]
        public int LoginID;
        [DataMember]
        public STATUS Status_Login;
        [DataMember]
        public STATUS Status_KYC;
    }
}
