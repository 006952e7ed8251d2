using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using StructNxLib;


namespace StructCRMLib
{
    [DataContract]
    public class TRX_STAT_DEPT_SRC_GET
    {
        [DataMember]
        public int Count;
        [DataMember]
        public double SuccessAmt;
        [DataMember]
        public double PendingAmt;
        [DataMember]
        public double RejectAmt;
        [DataMember]
        public int SuccessCnt;
        [DataMember]
        public int PendingCnt;
        [DataMember]
        public int RejectCnt;
        [DataMember]
        public List<TRX_TRANS_RECEIPT_GET> lstReceipt;
    }

    [DataContract]
    public class TRX_STAT_PERFORMER
    {
        [DataMember]
        public TRX_USER_SNAP oUserSnap;
        [DataMember]
        public Int64 Account;
        [DataMember]
        public double Value1;
        [DataMember]
        public double Value2;
        [DataMember]
        public double Value3;
    }

    [DataContract]
    public class TRX_STAT_PERFORM_DAILY
    {
        [DataMember]
        public TIMESTAMP_INFO oTm;
        [DataMember]
        public List<TRX_STAT_PERFORMER> lPerform;
    }
}
