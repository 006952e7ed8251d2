/*
 * Serializable request contracts: DIGI_USER_ADDR_IN nests one TRX_USER_ADDR alongside a profile
 * id, a DOB and a Key, so address fields travel as a child object.
 */
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class DIGI_USER_ADDR_IN
    {
        [DataMember]
        public int ProfileId;
        [DataMember]
        public TRX_USER_ADDR oUserAddr;
        [DataMember]
        public string DOB;
        [DataMember]
        public string Key;
    }

    [DataContract]
    public class TRX_USER_ADDR
    {
        [DataMember]
        public int LoginID;
        [DataMember]
        public string Address;
        [DataMember]
        public string City;
        [DataMember]
        public string State;
        [DataMember]
        public string Zipcode;
        [DataMember]
        public string Country;

    }
}
