/*
 * A minimal serializable pair of a package id and a package name.
 */
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_ACC_PKG
    {
        [DataMember]
        public int PkgID;
        [DataMember]
        public string Pkg;
    }
}
