using StructNxLib;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace StructCRMLib
{
	// ICRM/ADM_USERID_FILTER
	[DataContractAttribute]
	public class ADM_USERID_FILTER
	{
		/// <summary>
		/// Mandatory Key field
		/// </summary>
		[DataMember]
		public string Key;

		/// <summary>
		/// Profile ID based [optional]
		/// </summary>
		[DataMember]
		public List<int> lstProfile;

		/// <summary>
		/// Initial Char Filter [optional]
		/// </summary>
		[DataMember]
		public int Initial;

		/// <summary>
		/// User Status Filter [optional]
		/// </summary>
		[DataMember]
		public int Status;

		/// <summary>
		/// Maximum Count to return, to be based on 'CNT_OPEN_OPTIONS' [mandatory]
		/// </summary>
		[DataMember]
		public int Maxcount;

		/// <summary>
		/// dtFrom and dtTo filter [Mandatory]
		/// </summary>
		[DataMember]
		public string dtFrom;

		/// <summary>
		/// dtFrom and dtTo filter [Mandatory]
		/// </summary>
		[DataMember]
		public string dtTo;

		/// <summary>
		/// Optional executive ID - 0, overall, > 0 particular executive, < 0, excluding this executive
		/// </summary>
		[DataMember]
		public int ExecID;
	}

	// ICRM/ADM_STAT_DSH_v2
	[DataContractAttribute]
	public class ADM_STAT_DSH_v2
	{
		[DataMember]
		public int TtlUsers;
		[DataMember]
		public int TdyUsr;
		[DataMember]
		public int PendingUsr;
		[DataMember]
		public int ActiveUsr;
		[DataMember]
		public double ttlDept_W;
		[DataMember]
		public double tdyDept_W;
		[DataMember]
		public double ttlWDraw_W;
		[DataMember]
		public double tdyWDraw_W;
		[DataMember]
		public int TtlIBs;
		[DataMember]
		public double TtlBusiness;
		[DataMember]
		public double TtlComm;
		[DataMember]
		public double TdyComm;
		[DataMember]
		public int TdyOpen;

		// NEW Open/Close
		[DataMember]
		public int TdyClose;

		// Time based
		[DataMember]
		public TIMESTAMP_INFO oLst;

		// Deposit/Withdraw details
		[DataMember]
		public List<ADM_STAT_DSH_D_W> lstDpt_WDraw;

		// LOT Volumes details
		[DataMember]
		public List<ADM_STAT_DSH_Lot> lstLot;
	}

	// ICRM/ADM_STAT_DSH
	[DataContractAttribute]
	public class ADM_STAT_DSH
	{
		// Deposit and Withdraw overall
		[DataMember]
		public double w_Dept_All; // > 0
		[DataMember]
		public double w_WDraw_All; // > 0

		// USer overall (above 0 balance)
		[DataMember]
		public int a_Act_All;
		[DataMember]
		public int a_INAct_All;

		// Deposit and Withdraw for open Accounts (above 0 balance)
		[DataMember]
		public double a_Dept_All; // > 0
		[DataMember]
		public double a_WDraw_All; // > 0

		// Today overall
		[DataMember]
		public int a_Act_Ty;
		[DataMember]
		public int a_INAct_Ty;

		[DataMember]
		public double a_Dept_Ty; // > 0
		[DataMember]
		public double a_WDraw_Ty; // > 0

		// TRADE for overall [all]
		[DataMember]
		public ADM_STAT_TRADE oOvl_Trade;

		// TRADE Active [daily]
		[DataMember]
		public ADM_STAT_TRADE oDaily_Trade;

		// IB for overall [all, excluding after the Grading concept]
		[DataMember]
		public ADM_STAT_IB oOvl_IB;

		// IB Active [daily, excluding after the Grading concept]
		[DataMember]
		public ADM_STAT_IB oDaily_IB;

		// 6 Month P&L
		[DataMember]
		public List<ADM_STAT_PL> lst_PL;

		// 6 Month D&W
		[DataMember]
		public List<ADM_STAT_DW> lst_DW;

		// 6 Month Commission
		[DataMember]
		public List<ADM_STAT_COMM> lst_Comm;
	}

	// ICRM/ADM_STAT_TRADE
	[DataContractAttribute]
	public class ADM_STAT_TRADE
	{
		[DataMember]
		public double Lt;
		[DataMember]
		public double Pr;
		[DataMember]
		public double Ls;
		[DataMember]
		public double PL;
	}

	// ICRM/ADM_STAT_IB
	[DataContractAttribute]
	public class ADM_STAT_IB
	{
		[DataMember]
		public int Usr;
		[DataMember]
		public double Lt;
		[DataMember]
		public double Cm;
	}

	// ICRM/ADM_STAT_PL
	[DataContractAttribute]
	public class ADM_STAT_PL
	{
		[DataMember]
		public double PL;
		[DataMember]
		public double Pr;
		[DataMember]
		public double Ls;
		[DataMember]
		public double Lt;
		[DataMember]
		public TIMESTAMP_INFO Tm;
	}

	// ICRM/ADM_STAT_DW
	[DataContractAttribute]
	public class ADM_STAT_DW
	{
		[DataMember]
		public double DP;
		[DataMember]
		public double WD;
		[DataMember]
		public TIMESTAMP_INFO Tm;
	}

	// ICRM/ADM_STAT_COMM
	[DataContractAttribute]
	public class ADM_STAT_COMM
	{
		[DataMember]
		public double Cm;
		[DataMember]
		public TIMESTAMP_INFO Tm;
	}

	// ICRM/ADM_DSH_CONFIG
	[DataContractAttribute]
	public class ADM_DSH_CONFIG
	{
		/// <summary>
		/// Key field
		/// </summary>
		[DataMember]
		public string Key;

		/// <summary>
		/// dtFrom and dtTo filter [Mandatory]
		/// </summary>
		[DataMember]
		public string dtFrom;

		/// <summary>
		/// dtFrom and dtTo filter [Mandatory]
		/// </summary>
		[DataMember]
		public string dtTo;

	}
}
