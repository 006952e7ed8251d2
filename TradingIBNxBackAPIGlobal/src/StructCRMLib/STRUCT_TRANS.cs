using System.Runtime.Serialization;
using StructNxLib;

namespace StructCRMLib
{
	[DataContractAttribute]
	public class TRX_RESERVE_ACCOUNT
	{
		[DataMember]
		public string Pass;
		[DataMember]
		public string PassInv;
		// created account id [0 mean, create on demand]
		[DataMember]
		public long Account;
		// account leverage : 0 - unlimited leverage
		[DataMember]
		public int Leverage;
		// plan id : should map against Master.EXT_PLANS
		[DataMember]
		public int PlanID;
		//additionals
		[DataMember]
		public string First;
		[DataMember]
		public string Last;
		[DataMember]
		public string Email;
		[DataMember]
		public string Phone;
		[DataMember]
		public string City;
		[DataMember]
		public string State;
		[DataMember]
		public string Country;
		[DataMember]
		public string Addr;
		[DataMember]
		public string ZipCode;
		/// <summary>
		/// Held as a double, so decimal amounts such as 0.1 are stored only approximately.
		/// </summary>
		[DataMember]
		public double Bal;
	}

	// ICRM/TRX_ACCOUNT_INFO
	[DataContractAttribute]
	public class TRX_ACCOUNT_INFO
	{
		[DataMember]
		public string Key;
		/// <summary>
		/// A long defaults to 0 when absent from the request, so a missing account and account 0
		/// cannot be told apart.
		/// </summary>
		[DataMember]
		public long Account;
	}

	// ICRM/TRX_API_SIGNUP
	[DataContractAttribute]
	public class TRX_API_SIGNUP // legacy, internal use only
	{
		[DataMember]
		public string Key;

		[DataMember]
		public string Name; // when in b2b mode, this field should have valid value
		[DataMember]
		public string First;
		[DataMember]
		public string Last;
		[DataMember]
		public string Email;
		[DataMember]
		public string Phone;
		[DataMember]
		public string Country;
		[DataMember]
		public int Leverage; // 0 - unlimited leverage [0, 100, 200, 300, 400, 500, 600]
	}

	// ICRM/TRX_API_DW_TRANS
	[DataContractAttribute]
	public class TRX_API_DW_TRANS
	{
		[DataMember]
		public string Key;
		[DataMember]
		public long Account;
		[DataMember]
		public double Amt;
		/// <summary>
		/// Dept - 1, Wdraw - 2
		/// </summary>
		[DataMember]
		public int Dept_Wdraw;
		[DataMember]
		public string Comm;
	}

	[DataContractAttribute]
	public class TRX_RESERVE_FINANCE
	{
		// use when Wallet Confirmation
		[DataMember]
		public long ReqID;
		/// <summary>
		/// ReqID above and Account here are both long, unlike the int ReqID of WDRAW_REQ_GET.
		/// </summary>
		[DataMember]
		public long Account;
		[DataMember]
		public double Amt;
		/// <summary>
		/// Status and Attempt are plain ints; nothing in this type limits them to particular
		/// values.
		/// </summary>
		[DataMember]
		public int Status;
		[DataMember]
		public int Attempt;
		/// <summary>
		/// Also a plain int here, so any value deserializes without a range check.
		/// </summary>
		[DataMember]
		public int Dept_Wdraw;
		[DataMember]
		public string Comment;

		// For the Logging purpose
		[DataMember]
		public TIMESTAMP_INFO oCreated;
	}

	[DataContractAttribute]
	public class TRX_IMPORT_INFO
	{
		[DataMember]
		public int PlanID;
		/// <summary>
		/// Nothing here requires both members, so oUserInfo may be null when only a plan ID is
		/// sent.
		/// </summary>
		[DataMember]
		public MT_USERS oUserInfo;
	}

	// ICRM/TRX_WLT_FILTER_USER
	// Wallet Transaction Filter: Mode Select
	[DataContractAttribute]
	public class TRX_WLT_FILTER_USER
	{
		// UserID
		[DataMember]
		public long Profile;

		// Basic Info
		[DataMember]
		public string First;
		[DataMember]
		public string Email;

		// Trading account [if exists]
		[DataMember]
		public string Account;
		[DataMember]
		public double Balance;
		[DataMember]
		public double Pending;
	}

	// ICRM/TRX_ADM_TRANS
	[DataContractAttribute]
	public class TRX_ADM_TRANS
	{
		[DataMember]
		public string Key;
		[DataMember]
		public long Profile;
		[DataMember]
		public string SenderID;
		[DataMember]
		public double Amt;
		[DataMember]
		public string Remarks;
		/// <summary>
		/// Dept - 1, Wdraw - 2
		/// </summary>
		[DataMember]
		public int Dept_Wdraw;
		/// <summary>
		/// CreatedBy is an int while Profile is a long, so a profile ID cannot be copied into it
		/// without a range check.
		/// </summary>
		[DataMember]
		public int CreatedBy;
	}
}
