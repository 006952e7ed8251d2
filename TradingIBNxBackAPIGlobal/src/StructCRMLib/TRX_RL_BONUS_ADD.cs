/*
 * TRX_RL_BONUS_ADD and TRX_RL_BONUS_GET both wrap a BonusID and one TRX_RL_BONUS. The first adds a
 * Key and the second a string Timestamp. TRX_PARAM and test are separate key-plus-reserve
 * parameter shapes.
 */
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_RL_BONUS_ADD
    {
        [DataMember]
        public string Key;
        [DataMember]
        public int BonusID;
        [DataMember]
        public TRX_RL_BONUS Bonus;
    }

    [DataContract]
    public class TRX_RL_BONUS_GET
    {
        [DataMember]
        public string Timestamp;
        [DataMember]
        public int BonusID;
        [DataMember]
        public TRX_RL_BONUS Bonus;
    }
    [DataContract]
    public class TRX_PARAM
    {
        [DataMember]
        public string Key;
        /// <summary>
        /// Reserve1 and Reserve2 are ints here, unlike the all-string slots of TRX_IN_PARAM.
        /// </summary>
        [DataMember]
        public int Reserve1;
        [DataMember]
        public int Reserve2;
        [DataMember]
        public string Reserve3;
        [DataMember]
        public string Reserve4;
    }
    [DataContract]
    public class test
    {
        [DataMember]
        public string Key;
        [DataMember]
        public int Id;
        [DataMember]
        public int Reserve2;
        [DataMember]
        public string Reserve3;
        [DataMember]
        public string Reserve4;
    }
}
