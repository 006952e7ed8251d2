/*
 * A generic serializable request with a Key, seven string slots named Reserve1 through Reserve7,
 * and an IPAcc string. The slots carry no type beyond string.
 */
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_IN_PARAM
    {
        [DataMember]
        public string Key;
        [DataMember]
        public string Reserve1;
        [DataMember]
        public string Reserve2;
        [DataMember]
        public string Reserve3;
        [DataMember]
        public string Reserve4;
        [DataMember]
        public string Reserve5;
        [DataMember]
        public string Reserve6;
        [DataMember]
        public string Reserve7;
        [DataMember]
        public string IPAcc;
    }
}
