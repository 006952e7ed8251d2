/*
 * A serializable request with a Key, a creator id, a manager index and id, password and server
 * strings, and a DEMO_LIVE value in oDemo.
 */
using StructNxLib;
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_MANAGER
    {
        [DataMember]
        public string Key;
        [DataMember]
        public int CreatedBy;
        [DataMember]
        public int ManagerIndex;
        [DataMember]
        public int ManagerID;
        [DataMember]
        public string Password;
        [DataMember]
        public string Server;
        [DataMember]
        public DEMO_LIVE oDemo;
    }
}
