using System.Collections.Generic;
using System.Runtime.Serialization;
using StructNxLib;
namespace StructCRMLib
{
    [DataContract]
    public class SELNENIX_DYNAMIC_LEVERAGE_GET
    {
        [DataMember]
        public List<SELNENIX_DYNAMIC_LEVERAGE_INFO> lstSELNENIX;
    }

    [DataContract]
    public class SELNENIX_DYNAMIC_LEVERAGE_INFO
    {
        [DataMember]
        public int DynamicID;
        [DataMember]
        public SELNENIX_DYNAMIC_LEVERAGE oLev;
        [DataMember]
        public TIMESTAMP_INFO dtCreated;
    }

    [DataContract]
    public class SELNENIX_DYNAMIC_LEVERAGE
    {
        [DataMember]
        public string dtFrom;
        [DataMember]
        public string dtTo;
        [DataMember]
        public int CreatedBy;
        [DataMember]
        public int Leverage;
        [DataMember]
        public int GRP_ACCOUNT;
        [DataMember]
        public ENABLE_DISABLE Active;
        [DataMember]
        public List<string> lstStr;
    }

    [DataContract]
    public class SELNENIX_DYNAMIC_SPREAD_ADD
    {
        [DataMember]
        public string Key;
        [DataMember]
        public SELNENIX_DYNAMIC_SPREAD oInfo;
    }
    [DataContract]
    public class SELNENIX_DYNAMIC_SPREAD_GET
    {
        [DataMember]
        public int DynamicID;
        [DataMember]
        public SELNENIX_DYNAMIC_SPREAD oSpread;
    }
    [DataContract]
    public class SELNENIX_DYNAMIC_SPREAD
    {
        [DataMember]
        public string dtFrom;
        [DataMember]
        public string dtTo;
        [DataMember]
        public int CreatedBy;
        [DataMember]
        public int Spread;
        [DataMember]
        public string Symbol;
        [DataMember]
        public string Group;
        [DataMember]
        public ENABLE_DISABLE oActive;
    }
    [DataContract]
    public class SELNENIX_SYMBOL_ADD
    {
        [DataMember]
        public string Key;
        [DataMember]
        public string Symbol;
    }
    [DataContract]
    public class SELNENIX_SYMBOL_GET
    {
        [DataMember]
        public int SymbolID;
        [DataMember]
        public string Symbol;
    }
    [DataContract]
    public class TC_USER_ACCOUNT_STATUS
    {
        [DataMember]
        public MT_PKG_COPIER_TYPE oCopierType;
        [DataMember]
        public int Trader_Investor;
    }
}
