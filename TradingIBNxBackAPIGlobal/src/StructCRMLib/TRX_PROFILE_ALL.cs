/*
 * A serializable set of TRX_PROFILE records with Count, TotalPending, TotalApprove and TotalUsers
 * as separate ints. None of these is derived from lstProfile in this type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_PROFILE_ALL
    {
        [DataMember]
        public int Count;
        [DataMember]
        public int TotalPending;
        [DataMember]
        public int TotalApprove;
        [DataMember]
        public int TotalUsers;
        [DataMember]
        public List<TRX_PROFILE> lstProfile;
    }
}
