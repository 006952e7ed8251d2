using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using StructNxLib;
namespace StructCRMLib {
    [DataContract]
    public class AFL_IN_PARAM {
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
    }
    [DataContract]
    public class IBNx_WALT_TRANS {
        [DataMember]
        public Int64 MasterID;
        [DataMember]
        public Int64 ReferBy;
        [DataMember]
        public double Amt;
        [DataMember]
        public string Remarks;
    }

    [DataContract]
    public class IBNx_REFERAL_ADD {
        [DataMember]
        public string Key;
        [DataMember]
        public Int64 MasterID;
        [DataMember]
        public Int64 ReferBy;
        [DataMember]
        public int CommissionID;
    }
    [DataContract]
    public class IBNx_REFERAL_LVL_INFO {
        [DataMember]
        public string MSG;
        [DataMember]
        public List<IBNx_REFERAL_LVL> lstRefer;
    }

    [DataContract]
    public class IBNx_REFERAL_LVL {
        [DataMember]
        public int Lvl;
        [DataMember]
        public List<IBNx_REFERAL> lstReferal;
    }

    [DataContract]
    public class IBNx_REFERAL {
        [DataMember]
        public int MasterID;
        [DataMember]
        public string Master_Name;
        [DataMember]
        public string Master_Email;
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
    }


    [DataContract]
    public class IBNx_REFERAL_GET {
        [DataMember]
        public int MasterID;
        [DataMember]
        public string Master_Name;
        [DataMember]
        public string Master_Email;
        [DataMember]
        public string Code;
        [DataMember]
        public int IBRequst;
        [DataMember]
        public Int64 ReferBy;
        [DataMember]
        public string Refer_Name;
        [DataMember]
        public string Refer_Email;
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
        public double DirectBusiness;
        [DataMember]
        public double DirectLots;
        [DataMember]
        public double DirectRefer;
        [DataMember]
        public TIMESTAMP_INFO oTm;
    }

    [DataContract]
    public class IBNx_REFERAL_ADM_GET_ALL {
        [DataMember]
        public int Count;
        [DataMember]
        public List<IBNx_REFERAL_ADM_GET> lstReferal;
    }

    [DataContract]
    public class IBNx_REFERAL_ADM_GET {
        [DataMember]
        public int MasterID;
        [DataMember]
        public int IBRequst;
        [DataMember]
        public string Master_Name;
        [DataMember]
        public string Master_Email;
        [DataMember]
        public Int64 ReferBy;
        [DataMember]
        public string Refer_Name;
        [DataMember]
        public string Refer_Email;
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
    }

    [DataContract]
    public class IBNx_SHARING_PLAN_ADD {
        [DataMember]
        public string Key;
        [DataMember]
        public Int32 CreatedBy;
        [DataMember]
        public IBNx_SHARING_PLAN oSharing;
        [DataMember]
        public List<IBNx_SHARING_PLAN_INFO> lstShare;
    }



    [DataContract]
    public class IBNx_SHARING_PLAN_GET {
        [DataMember]
        public IBNx_SHARING_PLAN_GET_SH oSharing;
        [DataMember]
        public List<IBNx_SHARING_PLAN_INFO> lstShare;
    }


    [DataContract]
    public class IBNx_SHARING_PLAN_GET_SH {
        [DataMember]
        public string CommShare;
        [DataMember]
        public int PERC_FIAT;
    }

    [DataContract]
    public class IBNx_SHARING_PLAN {
        [DataMember]
        public int SharingID;
        [DataMember]
        public IBNx_COMMISSION_SOURCE_TYPE Source;
        [DataMember]
        public int Level;
        [DataMember]
        public int CommShareId;
        [DataMember]
        public string SharingName;
    }

    [DataContract]
    public class IBNx_SHARING_PLAN_INFO {
        [DataMember]
        public IBNx_COMMISSION_SOURCE_TYPE Source;
        [DataMember]
        public int Level;
        [DataMember]
        public int SharingID;
        [DataMember]
        public List<IBNx_LVL_COMM_INFO> lstCommission1;
        [DataMember]
        public List<IBNx_LVL_COMM_INFO> lstCommission2;
        [DataMember]
        public List<IBNx_LVL_COMM_INFO> lstCommission3;
        [DataMember]
        public List<IBNx_LVL_COMM_INFO> lstCommission4;
        [DataMember]
        public List<IBNx_LVL_COMM_INFO> lstCommission5;
        [DataMember]
        public List<IBNx_LVL_COMM_INFO> lstCommission6;
        [DataMember]
        public List<IBNx_LVL_COMM_INFO> lstCommission7;
        [DataMember]
        public List<IBNx_LVL_COMM_INFO> lstCommission8;
        [DataMember]
        public List<IBNx_LVL_COMM_INFO> lstCommission9;
        [DataMember]
        public List<IBNx_LVL_COMM_INFO> lstCommission10;
    }

    [DataContract]
    public class IBNx_COMISSION_ADD_GET {
        [DataMember]
        public string Key;
        [DataMember]
        public int CreatedBy;
        [DataMember]
        public int CommissionId;
        [DataMember]
        public IBNx_COMISSION oCommmission;
    }

    [DataContract]
    public class IBNx_ADM_SHARING_PLAN_ADD {
        [DataMember]
        public string Key;
        [DataMember]
        public int CreatedBy;
        [DataMember]
        public string SharingName;
        [DataMember]
        public IBNx_COMMISSION_SOURCE_TYPE Source;
    }



    [DataContract]
    public class IBNx_ADM_SHARING_PLAN_GET {
        [DataMember]
        public string SharingName;
        [DataMember]
        public int SharingID;
        [DataMember]
        public string CreatedOn;
        [DataMember]
        public IBNx_COMMISSION_SOURCE_TYPE Source;
    }



    [DataContract]
    public class IBNx_COMISSION {
        [DataMember]
        public string Commission;
        [DataMember]
        public int TradeBreak;
        [DataMember]
        public int Broker_ShareID;
        [DataMember]
        public double Broker_Share;
        [DataMember]
        public int Profit_ShareID;
        [DataMember]
        public double Profit_Share;
        [DataMember]
        public int Dept_ShareID;
        [DataMember]
        public double Dept_Share;
        [DataMember]
        public int WDraw_ShareID;
        [DataMember]
        public double WDraw_Share;
        [DataMember]
        public string Timestamp;
        [DataMember]
        public int Defailt;
    }

    [DataContract]
    public class AFL_COMISSION_PLAN_GET {
        [DataMember]
        public int CommissionID;
        [DataMember]
        public AFL_COMISSION oCommmission;
    }
    [DataContract]
    public class AFL_COMISSION_PLAN_ADD {
        [DataMember]
        public string Key;
        [DataMember]
        public AFL_COMISSION oCommmission;
    }



    [DataContract]
    public class AFL_COMISSION {
        [DataMember]
        public string Commission;
        [DataMember]
        public double Min_Amt;
        [DataMember]
        public double Max_Amt;
        [DataMember]
        public double Validate_T_Busi;
        [DataMember]
        public double Validate_T_Cap;
        [DataMember]
        public double Validate_D_Refer;
        [DataMember]
        public int TradeBreak;
        [DataMember]
        public int Broker_ShareID;
        [DataMember]
        public double Broker_Share;
        [DataMember]
        public AFL_SHARING_TYPE BrokingType;
        [DataMember]
        public int Profit_ShareID;
        [DataMember]
        public double Profit_Share;
        [DataMember]
        public AFL_SHARING_TYPE ProfitType;
        [DataMember]
        public int Dept_ShareID;
        [DataMember]
        public double Dept_Share;
        [DataMember]
        public AFL_SHARING_TYPE DeptType;
        [DataMember]
        public int WDraw_ShareID;
        [DataMember]
        public double WDraw_Share;
        [DataMember]
        public AFL_SHARING_TYPE WdrawType;
        [DataMember]
        public int Invest_ShareID;
        [DataMember]
        public double Invest_Share;
        [DataMember]
        public AFL_SHARING_TYPE InvestType;
        [DataMember]
        public int Holding_ShareID;
        [DataMember]
        public double Holding_Share;
        [DataMember]
        public AFL_SHARING_TYPE HoldingType;
        [DataMember]
        public string Timestamp;
        [DataMember]
        public ENABLE_DISABLE Default;
        [DataMember]
        public List<Int32> lstRewards;
    }

    [DataContract]
    public class IB_PKG_COMM_GET {
        [DataMember]
        public int PkgID;
        [DataMember]
        public string Pkg;
        [DataMember]
        public int CommID;
        [DataMember]
        public string Comm;
    }

    [DataContract]
    public class IB_PKG_COMM_ADD {
        [DataMember]
        public string Key;
        [DataMember]
        public int PkgID;
        [DataMember]
        public int CommID;
        [DataMember]
        public int CreatedBy;
    }

    [DataContract]
    public class IB_REFERAL_COMM_INFO {
        [DataMember]
        public Int64 Profile;
        [DataMember]
        public Int64 Account;
        [DataMember]
        public double Lot;
        [DataMember]
        public double Dept;
        [DataMember]
        public double Comm;
        [DataMember]
        public int Lvl;
        [DataMember]
        public Int64 ReferBy;
        [DataMember]
        public IBNx_COMMISSION_SOURCE_TYPE oSource;
        [DataMember]
        public DateTime dtScan;

    }

    [DataContract]
    public class CMT_USER_STAT_TM {
        [DataMember]
        public DateTime dtTm;
        [DataMember]
        public CMT_USER_STAT oStat;
    }

    [DataContract]
    public class CMT_USER_STAT {
        [DataMember]
        public Int64 Profile;
        [DataMember]
        public Int64 Account;
        [DataMember]
        public double Lot;
        [DataMember]
        public double Loss;
        [DataMember]
        public double Profit;
        [DataMember]
        public double NetPL;
        [DataMember]
        public double Dept;
        [DataMember]
        public double WDraw;
        [DataMember]
        public double Bal;
        [DataMember]
        public double Equ;
    }
    [DataContract]
    public class IB_COMMISSION_DATA {
        [DataMember]
        public Int32 SharingBrokID;
        [DataMember]
        public double CommDataBrok;
        [DataMember]
        public Int32 SharingDeptID;
        [DataMember]
        public double CommDataDept;
        [DataMember]
        public Int32 SharingWdrawID;
        [DataMember]
        public double CommDataWdraw;
        [DataMember]
        public IBNx_COMMISSION_SOURCE_TYPE oSource;
        [DataMember]
        public Int64 Account;
        [DataMember]
        public Int64 Profile;
        [DataMember]
        public double Lot;
        [DataMember]
        public DateTime dtTm;
    }
    [DataContract]
    public class IB_PROFILE_INFO {
        [DataMember]
        public Int64 Profile;
        [DataMember]
        public Int64 ReferBy;
        [DataMember]
        public Int32 CommID;
        [DataMember]
        public STATUS Status;
    }
    [DataContract]
    public class IB_PROFILE_ACCOUNT {
        [DataMember]
        public Int64 Profile;
        [DataMember]
        public Int64 Account;
    }
    [DataContract]
    public class CMT_PLG_ROUTING_ADD {
        [DataMember]
        public string Key;
        [DataMember]
        public CMT_PLG_ROUTING oRoute;
    }
    [DataContract]
    public class CMT_PLG_ROUTING {
        [DataMember]
        public PLG_EXEC_SRC oSRC;
        [DataMember]
        public PLG_EXEC_FIELD oFild;
        [DataMember]
        public List<string> lstValue;
    }

    [DataContract]
    public class IBNx_LVL_COMM_INFO {
        [DataMember]
        public int Comm;
        [DataMember]
        public int Val_User;
        [DataMember]
        public double Val_Business;
    }

    [DataContract]
    public class IB_REFERAL_CHART {
        [DataMember]
        public IBNx_REFERAL_GET oMasterObj;
        [DataMember]
        public int Level;
        [DataMember]
        public int CommissionId;
        [DataMember]
        public string CommissionPlan;
        [DataMember]
        public Dictionary<int, List<IBNx_REFERAL_GET_INFO>> dctReferredBy;
    }
}
