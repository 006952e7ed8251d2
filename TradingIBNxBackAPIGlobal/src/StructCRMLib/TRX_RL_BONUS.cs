/*
 * A serializable bonus rule made of a name, a MIN and MAX double range, a PERC_FIXED Type and a
 * double Value.
 */
using StructNxLib;
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_RL_BONUS
    {
        [DataMember]
        public string Name;
        [DataMember]
        public double MIN;
        [DataMember]
        public double MAX;
        [DataMember]
        public PERC_FIXED Type;
        [DataMember]
        public double Value;

    }
}
