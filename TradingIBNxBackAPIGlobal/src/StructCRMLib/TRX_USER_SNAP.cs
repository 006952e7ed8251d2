/*
 * A serializable snapshot of a user with an int UserID, a Name and an Email.
 */
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_USER_SNAP
    {
        [DataMember]
        public int UserID;
        [DataMember]
        public string Name;
        [DataMember]
        public string Email;
    }
}
