using StructNxLib;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace StructCRMLib
{
	// ICRM/TRX_DEPT_SOURCE_ADD
	[DataContract]
	public class TRX_DEPT_SOURCE
	{
		[DataMember]
		public CMT_DEPT_SOURCE Source;
		[DataMember]
		public string DeptName;
		[DataMember]
		public double Fee;

		[DataMember]
		public int CreatedBy;
		//additional
		[DataMember]
		public string BaseCurr;
		[DataMember]
		public double ExchRate;
		[DataMember]
		public string Processing;
		[DataMember]
		public string Currency;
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
		[DataMember]
		public string Reserve7;
	}

	// ICRM/TRX_TRANS_RECEIPT_ADD
	[DataContractAttribute]
	public class TRX_TRANS_RECEIPT_ADD
	{
		// auth key
		[DataMember]
		public string Key;
		// receipt info
		[DataMember]
		public TRX_TRANS_RECEIPT oReceipt;
	}

	// ICRM/TRX_TRANS_RECEIPT_ADM_GET_ALL BODY
	[DataContractAttribute]
	public class TRX_TRANS_RECEIPT_GET_ALL
	{
		[DataMember]
		public int Count;
		[DataMember]
		public List<TRX_TRANS_RECEIPT_ADM_GET> lstTrans;
	}

	// ICRM/TRX_TRANS_RECEIPT_GET
	// ICRM/TRX_TRANS_RECEIPT_GET_BY_ID
	[DataContractAttribute]
	public class TRX_TRANS_RECEIPT_GET
	{
		[DataMember]
		public int PayID;
		[DataMember]
		public TRX_TRANS_RECEIPT oReceipt;
		[DataMember]
		public TIMESTAMP_INFO Tm;
		// sub structures
		[DataMember]
		public CMT_DEPT_SOURCE oSource;
	}

	// ICRM/TRX_TRANS_RECEIPT_ADM_GET_ALL
	[DataContractAttribute]
	public class TRX_TRANS_RECEIPT_ADM_GET
	{
		[DataMember]
		public int PayID;
		[DataMember]
		public TRX_USER_SNAP oUser;
		[DataMember]
		public string DeptName;
		[DataMember]
		public TRX_TRANS_RECEIPT oReceipt;
		[DataMember]
		public TIMESTAMP_INFO Tm;
		// sub structures
		[DataMember]
		public CMT_DEPT_SOURCE oSource;
	}


	// TRX_TRANS_RECEIPT
	[DataContractAttribute]
	public class TRX_TRANS_RECEIPT
	{
		// user: irrespective of finance module user, always the trading module user
		[DataMember]
		public int UserID;
		[DataMember]
		public int RemarkID; // aka Request ID
		[DataMember]
		public int LedgerID; // creates only entry in the ledger

		// sub structures
		[DataMember]
		public STATUS Status; // status at the moment
		[DataMember]
		public int DeptSourceID;

		//CURRENCY CONVERSION - v3.4.5.24
		[DataMember]
		public double Amount;
		[DataMember]
		public double AmountUSD;
		[DataMember]
		public double ExchRate;
		[DataMember]
		public string Curr;

		[DataMember]
		public string Refer;
		// hyphen separated sender ids
		[DataMember]
		public string UTR;

		[DataMember]
		public string Receipt;
	}

	// ICRM/TRX_TRANS_RECEIPT_STATUS
	[DataContractAttribute]
	public class TRX_TRANS_RECEIPT_STATUS
	{
		// API KEY
		[DataMember]
		public string Key;
		// profile (for table, stored procedure signature)
		[DataMember]
		public int UserID;
		// mode
		[DataMember]
		public int PayID;
		[DataMember]
		public STATUS Status;
		[DataMember]
		public double Amount;
		[DataMember]
		public string Remarks;
		// source
		[DataMember]
		public int Source; //Server call - 1, Manager - 2
	}

	// ICRM/TRX_TRANS_RECEIPT_STATUS_v2
	[DataContractAttribute]
	public class TRX_TRANS_RECEIPT_STATUS_v2
	{
		// API KEY
		[DataMember]
		public string Key;
		// profile (for table, stored procedure signature)
		[DataMember]
		public int UserID;
		// mode
		[DataMember]
		public int PayID;
		[DataMember]
		public STATUS Status;
		[DataMember]
		public double Amount;
		[DataMember]
		public double Amount_Org;
		[DataMember]
		public string Remarks;
		// source
		[DataMember]
		public int Source; //Server call - 1, Manager - 2
		// 20th Dec 2018
		[DataMember]
		public int Wallet_Account; // by default set 0 if Pending, and gets updated when balance transferred to the target trading account.
		[DataMember]
		public long Account;
		[DataMember]
		public int CreatedBy;
	}
}
