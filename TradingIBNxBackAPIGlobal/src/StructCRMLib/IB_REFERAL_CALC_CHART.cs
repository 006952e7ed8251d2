/*
 * Referral data contracts: IB_REFERAL_CALC_CHART groups IBNx_REFERAL_GET records around one master
 * record, and IBNx_REFERAL_GET_INFO is a flat record of identity, commission, status and total
 * fields. Only members marked DataMember are serialized, and each one is written under its field
 * name, so renaming a field changes what callers see.
 */
using StructNxLib;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class IB_REFERAL_CALC_CHART
    {
        [DataMember]
        public IBNx_REFERAL_GET oMasterObj;
        [DataMember]
        public int Level;
        [DataMember]
        public int CommissionId;
        [DataMember]
        public string CommissionPlan;

        /// <summary>
        /// Maps an int key to a list of IBNx_REFERAL_GET records and is serialized as a collection
        /// of key/value pairs. A key can appear only once.
        /// </summary>
        [DataMember]
        public Dictionary<int, List<IBNx_REFERAL_GET>> dctReferredBy;
    }

    [DataContract]
    public class IBNx_REFERAL_GET_INFO
    {
        [DataMember]
        public long MasterID;
        [DataMember]
        public string Name;
        [DataMember]
        public string Email;
        [DataMember]
        public long ReferBy;

        [DataMember]
        public int FormID;
        [DataMember]
        public int CommissionID;
        [DataMember]
        public string Commission;

        [DataMember]
        public STATUS Status;

        [DataMember]
        public double TotalBusiness;
        [DataMember]
        public double TotalLots;
        [DataMember]
        public double TotalRefer;

        [DataMember]
        public double SelfBusiness;
        [DataMember]
        public double SelfLots;
        [DataMember]
        public double SelfRefer;

        [DataMember]
        public string Refer;
        [DataMember]
        public TIMESTAMP_INFO oCreated;
    }
}
