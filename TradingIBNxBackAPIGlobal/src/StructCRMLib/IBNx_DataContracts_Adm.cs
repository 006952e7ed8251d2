/*
 * Defines message shapes for routing rules, symbol ticks, price-bar batches and trade statistics,
 * as public fields that DataContractSerializer reads and writes by field name, with no logic.
 * Routing data nests: SELNENIX_RTG_ADD wraps one SELNENIX_RTG_INFO, which lists
 * SELNENIX_RTG_SUB_INFO conditions. Renaming a field changes its wire name, and members absent
 * from an incoming message stay null or zero.
 */
using StructNxLib;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class SELNENIX_IN_PARAM
    {
        /// <summary>
        /// With no Order set, the serializer writes members alphabetically, so Key comes before
        /// Reserve1 to Reserve6; the Reserve slots are plain strings with no meaning fixed by this
        /// class.
        /// </summary>
        [DataMember]
        public string Key;
        [DataMember]
        public string Reserve1;
        [DataMember]
        public string Reserve2;
        [DataMember]
        public string Reserve3;
        [DataMember]
        public string Reserve4;
        [DataMember]
        public string Reserve5;
        [DataMember]
        public string Reserve6;
    }

    [DataContract]
    public class SELNENIX_RTG_ADD
    {
        [DataMember]
        public string Key;
        [DataMember]
        public int BrokerID;
        [DataMember]
        public SELNENIX_RTG_INFO oInfo;
    }

    [DataContract]
    public class SELNENIX_RTG_GET
    {
        [DataMember]
        public int Cnt;
        [DataMember]
        public List<MQ_ROUTING_GET> lstRTG;
    }

    [DataContract]
    public class SELNENIX_RTG_INFO
    {
        [DataMember]
        public string Name;
        /// <summary>
        /// oAction, like the condition codes in SELNENIX_RTG_SUB_INFO, is a bare int, so any number
        /// passes serialization; the allowed values are not enforced here.
        /// </summary>
        [DataMember]
        public int oAction;
        [DataMember]
        public int Value;
        [DataMember]
        public List<SELNENIX_RTG_SUB_INFO> lstSub;
    }
    [DataContract]
    public class SELNENIX_RTG_SUB_INFO
    {
        [DataMember]
        public int oCond;
        [DataMember]
        public int oCondType;
        [DataMember]
        public int oCondRule;
        [DataMember]
        public string Value;
    }

    [DataContract]
    public class SELNENIX_SYMBOL_TICK
    {
        [DataMember]
        public string Key;
        [DataMember]
        public int SymID;
        [DataMember]
        public double Bid;
        [DataMember]
        public double Ask;
    }
    [DataContract]
    public class SELNENIX_SYMBOL_TICK_GET
    {
        [DataMember]
        public string Key;
        [DataMember]
        public int SymID;
        /// <summary>
        /// St and Ct are plain strings, so whatever format the sender uses arrives unchanged and
        /// unparsed.
        /// </summary>
        [DataMember]
        public string St;
        [DataMember]
        public string Ct;
    }

    [DataContract]
    public class ADD_MQ_ADM_OHLC
    {
        [DataMember]
        public int SymID;
        [DataMember]
        public List<MQ_ADM_OHLC> lst;
    }
    [DataContract]
    public class DEL_MQ_ADM_OHLC
    {
        [DataMember]
        public int SymID;
        [DataMember]
        public List<string> lstDel;
    }

    [DataContract]
    public class TRX_CRM_STAT
    {
        [DataMember]
        public TRX_STAT_TYPE oStat;
        /// <summary>
        /// Declared as object, so the serializer can only write the value if its runtime type is
        /// one it knows about; the declared type gives it nothing to go on.
        /// </summary>
        [DataMember]
        public object objStat;
    }
    [DataContract]
    public class TRX_STAT_DEPT_SRC
    {
        [DataMember]
        public int DeptID;
        [DataMember]
        public int Type;
        [DataMember]
        public double Amt;
        [DataMember]
        public double Amt_Old;
        [DataMember]
        public int Direct;
    }

    [DataContract]
    public class TRX_STAT_SYMBOL_A
    {
        [DataMember]
        public DateTime dtStat;
        [DataMember]
        public List<TRX_STAT_SYMBOL_INFO> lstSymbol;
    }
    [DataContract]
    public class TRX_STAT_SYMBOL_INFO
    {
        [DataMember]
        public string Symbol;
        [DataMember]
        public int Buy;
        [DataMember]
        public int Sell;
        [DataMember]
        public int Loss;
        [DataMember]
        public int Pro;
        [DataMember]
        public double Loss_V;
        [DataMember]
        public double Pro_V;
        [DataMember]
        public double Lt;
        [DataMember]
        public double PL;
    }
    [DataContract]
    public class TRX_PERFORMER_GET
    {
        /// <summary>
        /// Cnt is a member of its own, not counted from any list, and dtTm is carried as text with
        /// no parsing here.
        /// </summary>
        [DataMember]
        public int Cnt;
        [DataMember]
        public TRX_STAT_PERFORM_TYPE oType;
        [DataMember]
        public string dtTm;
    }
}
