using StructNxLib;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace StructCRMLib
{
	// ICRM/WDRAW_REQ_ADD
	[DataContractAttribute]
	public class WDRAW_REQ_ADD
	{
		// auth key
		[DataMember]
		public string Key;
		// One time pin
		[DataMember]
		public string OTP;
		// request info
		[DataMember]
		public WDRAW_REQ_INFO oReq;
	}

	// ICRM/WDRAW_REQ_ADM_GET_ALL BODY
	[DataContractAttribute]
	public class WDRAW_REQ_ADM_GET_ALL
	{
		/// <summary>
		/// Count is set separately from lst_Wdraw, and nothing here ties it to the length of the
		/// list.
		/// </summary>
		[DataMember]
		public int Count;
		[DataMember]
		public List<WDRAW_REQ_ADM_GET> lst_Wdraw;
	}

	// ICRM/WDRAW_REQ_ADM_GET
	[DataContractAttribute]
	public class WDRAW_REQ_ADM_GET
	{
		[DataMember]
		public string Name;
		[DataMember]
		public string Email;
		// withdraw req info
		[DataMember]
		public WDRAW_REQ_GET oGet;
	}

	// ICRM/WDRAW_REQ_GET
	[DataContractAttribute]
	public class WDRAW_REQ_GET
	{
		/// <summary>
		/// An int here, while TRX_RESERVE_FINANCE.ReqID is a long, so only IDs within int range fit
		/// both.
		/// </summary>
		[DataMember]
		public int ReqID;
		[DataMember]
		public WDRAW_REQ_INFO oReq;//req_user
								   // Status
		[DataMember]
		public STATUS Status;
		[DataMember]
		public string Reference;
		/// <summary>
		/// Kept as a string, so the contract enforces no date format.
		/// </summary>
		[DataMember]
		public string CreatedOn;
	}

	// sub struct, for Request Withdraw ADD & GET
	[DataContractAttribute]
	public class WDRAW_REQ_TRANS
	{
		[DataMember]
		public int ReqID;

		[DataMember]
		public int LedgerID;
		[DataMember]
		public double Amount;
		[DataMember]
		public string Remarks;
		[DataMember]
		public string Trans_Ref;
		/// <summary>
		/// Also a string, with no date format enforced.
		/// </summary>
		[DataMember]
		public string CreatedOn;
	}

	// sub struct, for Request Withdraw ADD
	[DataContractAttribute]
	public class WDRAW_REQ_INFO
	{
		/// <summary>
		/// An int, while WDRAW_TRANS_STATUS.UserID is a long, so an ID copied from there must fit
		/// in int range.
		/// </summary>
		[DataMember]
		public int UserID;
		// specific WLT_ACC based
		[DataMember]
		public int WLT_ACC;
		// legacy member, can be ignored in the logic flow
		[DataMember]
		public long Account;
		// request amount, FROM Client
		[DataMember]
		public double Amount;
		/// <summary>
		/// Target recipient,
		/// Internal account,
		/// Bank,
		/// Blockchain (BTC / ETH / CASH)
		/// </summary>
		[DataMember]
		public DEPT_SOURCE_INDEX Source;

		// Bank detail, etc and only for the external atm.
		[DataMember]
		public string Reserve1;
		/// <summary>
		/// Like Reserve1, these are free-form strings, and the contract attaches no fixed meaning
		/// to any slot.
		/// </summary>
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
		[DataMember]
		public string Reserve8;
	}

	// WITHDRAW TRANSACTION STATUS CHANGE

	// ICRM/WDRAW_TRANS_STATUS
	[DataContractAttribute]
	public class WDRAW_TRANS_STATUS
	{
		// API KEY
		[DataMember]
		public string Key;
		// profile (for table, stored procedure signature)
		[DataMember]
		public long UserID;
		// mode
		[DataMember]
		public int ReqID;
		[DataMember]
		public STATUS Status;
		/// <summary>
		/// Sent with the status change and kept apart from the Amount in the original request.
		/// </summary>
		[DataMember]
		public double Amount;
		[DataMember]
		public string Remarks;
		[DataMember]
		public string Trans_Ref;

		// Internal Wallet ESSENTIALS
		[DataMember]
		public string SenderID;
		[DataMember]
		public string ReceiptID;
	}

	// ICRM/WDRAW_TRANS_REQ_PARAM
	[DataContractAttribute]
	public class WDRAW_TRANS_REQ_PARAM
	{
		// API KEY
		[DataMember]
		public string Key;
		// mode
		[DataMember]
		public int ID; // Withdraw Request ID
	}
}
