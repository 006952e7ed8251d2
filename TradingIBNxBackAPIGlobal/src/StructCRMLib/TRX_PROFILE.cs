/*
 * A serializable profile record holding identity and contact strings, plan and referrer ids,
 * address strings and an ENABLE_DISABLE isKYC flag. It also holds created and updated
 * TIMESTAMP_INFO values, a KYC stage and two STATUS values. TRX_PROFILE_ALL carries lists of it.
 */
using StructNxLib;
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_PROFILE
    {
        [DataMember]
        public int Profile;
        [DataMember]
        public int PlanID;
        [DataMember]
        public string First;
        [DataMember]
        public string Last;
        [DataMember]
        public string Phone;
        /// <summary>
        /// Members are written under their field names, so renaming Passwerd changes the serialized
        /// name that callers see.
        /// </summary>
        [DataMember]
        public string Passwerd;
        [DataMember]
        public string Email;
        [DataMember]
        public string ProfilePic;
        [DataMember]
        public ENABLE_DISABLE isKYC;
        [DataMember]
        public string Addr;
        [DataMember]
        public string City;
        [DataMember]
        public string Country;
        [DataMember]
        public string State;
        [DataMember]
        public string ZipCode;
        [DataMember]
        public TIMESTAMP_INFO Tm_Created;
        [DataMember]
        public TIMESTAMP_INFO Tm_Updated;
        [DataMember]
        public int ReferBy;

        [DataMember]
        public int KYC_Stage;
        [DataMember]
        public STATUS Status_Login;
        [DataMember]
        public STATUS Status_KYC;
        [DataMember]
        public string ReferCode;
    }
}
