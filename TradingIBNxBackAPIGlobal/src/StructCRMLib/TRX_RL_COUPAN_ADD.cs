/*
 * These contracts follow the bonus pair: TRX_RL_COUPAN_ADD and TRX_RL_COUPAN_GET wrap a CoupanID
 * and one TRX_RL_COUPAN. That type holds a double Value, a Coupan string, and STATUS,
 * SINGLE_MULTIPLE and PERC_VALUE values.
 */
using StructNxLib;
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_RL_COUPAN_ADD
    {
        [DataMember]
        public string Key;
        [DataMember]
        public int CoupanID;
        [DataMember]
        public TRX_RL_COUPAN Coupan;
    }

    [DataContract]
    public class TRX_RL_COUPAN_GET
    {
        [DataMember]
        public string Timestamp;
        [DataMember]
        public int CoupanID;
        [DataMember]
        public TRX_RL_COUPAN Coupan;

    }

    [DataContract]
    public class TRX_RL_COUPAN
    {
        [DataMember]
        public double Value;
        [DataMember]
        public string Coupan;
        [DataMember]
        public STATUS Status;
        [DataMember]
        public SINGLE_MULTIPLE Entry;
        /// <summary>
        /// This uses PERC_VALUE, whereas TRX_RL_BONUS uses PERC_FIXED.
        /// </summary>
        [DataMember]
        public PERC_VALUE Type;
    }
}
