/*
 * Package contracts: TRX_ACCOUNT_PKG holds the settings, and TRX_ACCOUNT_PKG_ADD and
 * TRX_ACCOUNT_PKG_GET each wrap one instance of it. The first adds Key and CreatedBy, and the
 * second adds PkgID.
 */
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_ACCOUNT_PKG_ADD
    {
        [DataMember]
        public string Key;
        [DataMember]
        public int CreatedBy;
        [DataMember]
        public TRX_ACCOUNT_PKG oPkg;
    }

    [DataContract]
    public class TRX_ACCOUNT_PKG_GET
    {
        [DataMember]
        public int PkgID;
        [DataMember]
        public TRX_ACCOUNT_PKG oPkg;
    }

    [DataContract]
    public class TRX_ACCOUNT_PKG
    {
        [DataMember]
        public string Pkg;
        [DataMember]
        public int BonusPlan;
        [DataMember]
        public int AccountType;
        /// <summary>
        /// Min and Max are doubles, and nothing in this type requires Min to be at most Max.
        /// </summary>
        [DataMember]
        public double Min;
        [DataMember]
        public double Max;
        [DataMember]
        public int Manager;
        [DataMember]
        public int Leverage;
        [DataMember]
        public int Rule_Dept;
        [DataMember]
        public int Rule_WDraw;
        [DataMember]
        public int MaxAllow;
        [DataMember]
        public string Group;
        /// <summary>
        /// Timestamp is a string here, not a DateTime.
        /// </summary>
        [DataMember]
        public string Timestamp;
    }
}
