/*
 * A serializable request that wraps one TRX_DEPT_SOURCE in oSource, together with the Key,
 * CreatedBy, CODE and IPAddr fields.
 */
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_DEPT_SOURCE_ADD
    {
        [DataMember]
        public string Key;
        [DataMember]
        public int CreatedBy;
        [DataMember]
        public string CODE;
        [DataMember]
        public string IPAddr;
        [DataMember]
        public TRX_DEPT_SOURCE oSource;
    }
}
