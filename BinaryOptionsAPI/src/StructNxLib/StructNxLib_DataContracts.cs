using System.Collections.Generic;
using System.Runtime.Serialization;
using StructCRMLib;

namespace StructNxLib
{
    [DataContract]
    public class CLOSED_ALL
    {
        [DataMember]
        public List<MQ_TRADE> lstTrades;
        [DataMember]
        public int Count;
        [DataMember]
        public double Lots;
        [DataMember]
        public double Profit;
    }

    [DataContract]
    public class CMT_ACCOUNT_INFO
    {
        [DataMember]
        public long AccountID;
        [DataMember]
        public long Profile;
        [DataMember]
        public int TypeID;
        [DataMember]
        public string Tag;
        [DataMember]
        public string Currency;
        [DataMember]
        public string MSG_USER;
    }

    [DataContract]
    public class CMT_ADM_ACT_TYPE
    {
        [DataMember]
        public int TypeID;
        [DataMember]
        public string Name;
        [DataMember]
        public string Tag;
        [DataMember]
        public string Currency;
        [DataMember]
        public STATUS Status;
    }

    [DataContract]
    public class CMT_ADM_ACT_TYPE_INFO
    {
        [DataMember]
        public string Currency;
    }

    [DataContract]
    public class CMT_ADM_LMT
    {
        [DataMember]
        public long Profile;
        [DataMember]
        public string Currency;
        [DataMember]
        public double DeptLimit;
        [DataMember]
        public double WDrawLimit;
    }

    [DataContract]
    public class CMT_ADM_PARAM_FILTER
    {
        [DataMember]
        public long Profile;
        [DataMember]
        public string Currency;
    }

    [DataContract]
    public class CMT_ADM_USER_TRANS_ALL
    {
        [DataMember]
        public List<CMT_USER_TRANS> lstLedger;
        [DataMember]
        public int Count;
    }

    [DataContract]
    public class CMT_FILTER_LEDGER
    {
        [DataMember]
        public long Profile;
        [DataMember]
        public string dtFrom;
        [DataMember]
        public string dtTo;
    }

    [DataContract]
    public class CMT_MERCHANT_INFO_REQ
    {
        [DataMember]
        public string Gateway;
        [DataMember]
        public string Currency;
    }

    [DataContract]
    public class CMT_OPEN_ACCOUNT
    {
        [DataMember]
        public long Profile;
        [DataMember]
        public int TypeID;
    }

    [DataContract]
    public class CMT_PARAM_INFO
    {
        [DataMember]
        public int ID;
    }

    [DataContract]
    public class CMT_PARAM_USER_STATUS
    {
        [DataMember]
        public long Profile;
        [DataMember]
        public string Currency;
        [DataMember]
        public ENABLE_DISABLE Status;
    }

    [DataContract]
    public class CMT_TRANS_REQ
    {
        [DataMember]
        public long Profile;
        [DataMember]
        public long AccountID;
        [DataMember]
        public int ToType;
        [DataMember]
        public long ToAccount;
        [DataMember]
        public double Amount;
        [DataMember]
        public string Remark;
    }

    [DataContract]
    public class CMT_TRANS_RESP
    {
        [DataMember]
        public CMT_STATUS Status;
        [DataMember]
        public List<long> lstLedgerID;
        [DataMember]
        public double Balance;
        [DataMember]
        public string MSG_USER;
    }

    [DataContract]
    public class CMT_USER_ACCOUNT_INFO
    {
        [DataMember]
        public long AccountID;
        [DataMember]
        public long Profile;
        [DataMember]
        public int TypeID;
        [DataMember]
        public string Name;
        [DataMember]
        public string Tag;
        [DataMember]
        public string Currency;
        [DataMember]
        public double Balance;
        [DataMember]
        public double Pending;
        [DataMember]
        public string Timestamp;
    }

    [DataContract]
    public class CMT_USER_LEDGER_ADM_ALL
    {
        [DataMember]
        public List<CMT_USER_TRANS> lstLedger;
        [DataMember]
        public int Count;
    }

    [DataContract]
    public class CMT_USER_LEDGER_ALL
    {
        [DataMember]
        public List<CMT_USER_TRANS> lstLedger;
        [DataMember]
        public int Count;
        [DataMember]
        public double Credit;
        [DataMember]
        public double Debit;
    }

    [DataContract]
    public class CMT_USER_RISK_LMT
    {
        [DataMember]
        public long Profile;
        [DataMember]
        public string Currency;
        [DataMember]
        public double DeptLimit;
        [DataMember]
        public double WDrawLimit;
        [DataMember]
        public ENABLE_DISABLE Status;
    }

    [DataContract]
    public class CMT_USER_TRANS
    {
        [DataMember]
        public long LedgerID;
        [DataMember]
        public long AccountID;
        [DataMember]
        public long Profile;
        [DataMember]
        public string Tag;
        [DataMember]
        public int CrDr;
        [DataMember]
        public double Amount;
        [DataMember]
        public string Remark;
        [DataMember]
        public CMT_STATUS Status;
        [DataMember]
        public string Timestamp;
    }

    // The client's deposit receipt: the same request as StructCRMLib.TRX_TRANS_RECEIPT_ADD
    [DataContract]
    public class DEPT_TRANS_RECEIPT_ADD : TRX_TRANS_RECEIPT_ADD
    {
    }

    [DataContract]
    public class FILTER_INFO
    {
        [DataMember]
        public int Initial;
        [DataMember]
        public int MaxCount;
        [DataMember]
        public string dtFrom;
        [DataMember]
        public string dtTo;
        [DataMember]
        public STATUS Status;
        [DataMember]
        public int Profile;
    }

    [DataContract]
    public class KYC_BANK_INFO
    {
        [DataMember]
        public int Profile;
        [DataMember]
        public string BankName;
        [DataMember]
        public string AccountName;
        [DataMember]
        public string AccountNo;
        [DataMember]
        public string SwiftCode;
    }

    [DataContract]
    public class KYC_DOC
    {
        [DataMember]
        public int Profile;
        [DataMember]
        public List<KYC_DOC_INFO> lstDoc;
    }

    [DataContract]
    public class KYC_DOC_INFO
    {
        [DataMember]
        public int Profile;
        [DataMember]
        public string DocType;
        [DataMember]
        public string Content;
        [DataMember]
        public STATUS Status;
    }

    [DataContract]
    public class KYC_INFO
    {
        [DataMember]
        public int Profile;
    }

    [DataContract]
    public class MQ_ACCOUNT_INFO
    {
        [DataMember]
        public long Account;
        [DataMember]
        public string Name;
        [DataMember]
        public string Email;
        [DataMember]
        public string Group;
        [DataMember]
        public int Leverage;
        [DataMember]
        public double Balance;
        [DataMember]
        public double Equity;
        [DataMember]
        public ENABLE_DISABLE sEnable;
        [DataMember]
        public ENABLE_DISABLE sTrade;
    }

    [DataContract]
    public class MQ_TRADE
    {
        [DataMember]
        public int Ticket;
        [DataMember]
        public long Account;
        [DataMember]
        public string Symbol;
        [DataMember]
        public string Type;
        [DataMember]
        public double Lots;
        [DataMember]
        public string OpenTime;
        [DataMember]
        public double OpenPrice;
        [DataMember]
        public string CloseTime;
        [DataMember]
        public double ClosePrice;
        [DataMember]
        public double Profit;
        [DataMember]
        public string Comment;
    }

    [DataContract]
    public class MQ_ADM_OHLC
    {
        [DataMember]
        public string dtTm;
        [DataMember]
        public double Open;
        [DataMember]
        public double High;
        [DataMember]
        public double Low;
        [DataMember]
        public double Close;
    }

    [DataContract]
    public class MQ_ADM_POD_PARAM
    {
        [DataMember]
        public int Profile;
        [DataMember]
        public string dtFrom;
        [DataMember]
        public string dtTo;
    }

    [DataContract]
    public class MQ_ADM_TICK
    {
        [DataMember]
        public string dtTm;
        [DataMember]
        public double Bid;
        [DataMember]
        public double Ask;
    }

    [DataContract]
    public class MQ_MGR_CLOSED_POS_BY_USERID
    {
        [DataMember]
        public int Profile;
        [DataMember]
        public CLOSED_ALL oClosed;
    }

    [DataContract]
    public class MQ_MGR_DATA_REQ_BY_ID_MID
    {
        [DataMember]
        public long Account;
        [DataMember]
        public int ManagerIndex;
    }

    [DataContract]
    public class MQ_ROUTING_GET
    {
        [DataMember]
        public int RtgID;
        [DataMember]
        public int BrokerID;
        [DataMember]
        public SELNENIX_RTG_INFO oInfo;
        [DataMember]
        public TIMESTAMP_INFO dtCreated;
    }

    [DataContract]
    public class MT_MANAGER_INFO
    {
        [DataMember]
        public int ManagerID;
        [DataMember]
        public string Password;
        [DataMember]
        public string Server;
        [DataMember]
        public DEMO_LIVE oDemo;
    }

    [DataContract]
    public class MT_USERS
    {
    }

    [DataContract]
    public class MT_USER_CREDENTIALS
    {
        [DataMember]
        public long Account;
        [DataMember]
        public string Password;
        [DataMember]
        public string PasswordInvestor;
        [DataMember]
        public string MSG_USER;
    }

    [DataContract]
    public class MXGNx_INFO
    {
        [DataMember]
        public int MessageID;
        [DataMember]
        public int Profile;
        [DataMember]
        public string Subject;
        [DataMember]
        public string Message;
        [DataMember]
        public TIMESTAMP_INFO dtTm;
        [DataMember]
        public bool isRead;
        [DataMember]
        public int ReadCount;
    }

    [DataContract]
    public class MXGNx_INFO_ALL
    {
        [DataMember]
        public int Count;
        [DataMember]
        public List<MXGNx_INFO> lstMessage;
    }

    [DataContract]
    public class MXGNx_IN_PARAM
    {
        [DataMember]
        public int MessageID;
        [DataMember]
        public int Profile;
        [DataMember]
        public string Email;
        [DataMember]
        public int Initial;
        [DataMember]
        public int MaxCount;
    }

    [DataContract]
    public class OPENED_ALL
    {
        [DataMember]
        public List<MQ_TRADE> lstTrades;
        [DataMember]
        public int Count;
        [DataMember]
        public double Profit;
    }

    [DataContract]
    public class PG_MRCT_CONFIG
    {
        [DataMember]
        public int PgID;
        [DataMember]
        public string Gateway;
        [DataMember]
        public string MerchantID;
        [DataMember]
        public string MerchantKey;
        [DataMember]
        public string Currency;
        [DataMember]
        public ENABLE_DISABLE Status;
    }

    [DataContract]
    public class TDK_GENERATE_OTP
    {
        [DataMember]
        public int UserID;
    }

    [DataContract]
    public class TDK_VALIDATE_OTP
    {
        [DataMember]
        public int UserID;
        [DataMember]
        public string OTP;
        [DataMember]
        public bool isExec;
    }

    [DataContract]
    public class TIMESTAMP_INFO
    {
        [DataMember]
        public string Timestamp;
    }

    [DataContract]
    public class TKTNx_CLNT_ALL
    {
        [DataMember]
        public List<TKTNx_RAISE_TKT> lstTicket;
    }

    [DataContract]
    public class TKTNx_CLNT_MESSAGE_ALL
    {
        [DataMember]
        public List<TKTNx_MESSAGE> lstMessage;
    }

    [DataContract]
    public class TKTNx_MESSAGE
    {
        [DataMember]
        public int TicketID;
        [DataMember]
        public bool isExec;
        [DataMember]
        public int UserID;
        [DataMember]
        public string Message;
        [DataMember]
        public bool isRead;
        [DataMember]
        public TIMESTAMP_INFO dtTm;
    }

    [DataContract]
    public class TKTNx_MESSAGE_ALL
    {
        [DataMember]
        public int Count;
        [DataMember]
        public List<TKTNx_RAISE_TKT> lstTicket;
    }

    [DataContract]
    public class TKTNx_PARAM
    {
        [DataMember]
        public int Profile;
        [DataMember]
        public int TicketID;
        [DataMember]
        public STATUS Status;
        [DataMember]
        public int Initial;
        [DataMember]
        public int MaxCount;
        [DataMember]
        public bool isExec;
    }

    [DataContract]
    public class TKTNx_RAISE_TKT
    {
        [DataMember]
        public int TicketID;
        [DataMember]
        public int Profile;
        [DataMember]
        public string Subject;
        [DataMember]
        public string Message;
        [DataMember]
        public int Priority;
        [DataMember]
        public STATUS Status;
        [DataMember]
        public int Unread;
        [DataMember]
        public TIMESTAMP_INFO dtTm;
    }

    [DataContract]
    public class TRANS_RECEIPT
    {
        [DataMember]
        public int Ticket;
        [DataMember]
        public double Balance;
        [DataMember]
        public string MSG_USER;
    }

    [DataContract]
    public class TRX_PARTNER_ADD
    {
        [DataMember]
        public TRX_PARTNER_IN oPartner;
    }

    [DataContract]
    public class USER_ADDR
    {
    }

    [DataContract]
    public class USER_CONTACT
    {
    }

    [DataContract]
    public class WLT_FILTER_INFO
    {
        [DataMember]
        public long Profile;
        [DataMember]
        public string Tag;
        [DataMember]
        public CMT_STATUS Status;
        [DataMember]
        public string dtFrom;
        [DataMember]
        public string dtTo;
        [DataMember]
        public int Initial;
        [DataMember]
        public int MaxCount;
    }
}
