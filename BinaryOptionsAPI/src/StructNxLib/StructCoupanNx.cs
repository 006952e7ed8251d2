using System.Runtime.Serialization;

namespace StructNxLib
{
    [DataContract]
    public class COUPANx
    {
        [DataMember]
        public string Coupan;
        [DataMember]
        public double Value;
        [DataMember]
        public STATUS Status;
        [DataMember]
        public SINGLE_MULTIPLE Entry;
        [DataMember]
        public PERC_VALUE Type;
        [DataMember]
        public double MinValue;
        [DataMember]
        public double MaxProfit;
        [DataMember]
        public string Comment;
    }

    [DataContract]
    public class COUPANx_ADD
    {
        [DataMember]
        public int CoupanID;
        [DataMember]
        public COUPANx Coupan;
    }

    [DataContract]
    public class COUPANx_GET
    {
        [DataMember]
        public int CoupanID;
        [DataMember]
        public COUPANx Coupan;
        [DataMember]
        public string Timestamp;
    }

    [DataContract]
    public class CPUx_PARAM
    {
        [DataMember]
        public int Reserve1;
    }

    [DataContract]
    public class COUPANx_VALIDATE
    {
        [DataMember]
        public string Code;
        [DataMember]
        public double Amount;
    }

    [DataContract]
    public class COUPANx_VALIDATE_GET
    {
        [DataMember]
        public double DisAmt;
        [DataMember]
        public double Dis;
    }

    [DataContract]
    public class COUPANx_APPLIED
    {
    }
}
