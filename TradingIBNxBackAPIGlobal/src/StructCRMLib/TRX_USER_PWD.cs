/*
 * A serializable request carrying a Key, a LoginID, OldPwd and NewPwd strings, and a CreatedBy id.
 */
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_USER_PWD
    {
        [DataMember]
        public string Key;
        [DataMember]
        public int LoginID;
        [DataMember]
        public string OldPwd;
        [DataMember]
        public string NewPwd;

        [DataMember]
        public int CreatedBy;
    }

}
