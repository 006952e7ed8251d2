using System.Collections.Generic;
using System.Runtime.Serialization;
using StructNxLib;

namespace StructCRMLib
{
	#region Structure: CLNT_STAT_FILTER; Message: CLNT_STAT_FILTER

	// ICRM/CLNT_STAT_FILTER
	[DataContractAttribute]
	public class CLNT_STAT_FILTER
	{
		/// <summary>
		/// Mandatory Key field
		/// </summary>
		[DataMember]
		public string Key;

		/// <summary>
		/// Optional account, For the authenticated user this field is ignored
		/// </summary>
		[DataMember]
		public long Account;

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

	// ICRM/CLNT_STAT_CHRT_ALL BODY
	[DataContractAttribute]
	public class CLNT_STAT_CHRT_ALL
	{
		// TERMINAL SECTION [ACCOUNT INFO]
		[DataMember]
		public double Bl;
		/// <summary>
		/// Every member here serializes under its field name, so renaming even these short fields
		/// changes the payload that existing clients read.
		/// </summary>
		[DataMember]
		public double Eq;
		/// <summary>
		/// Le is an int while the values around it are double, so it cannot carry a fraction.
		/// </summary>
		[DataMember]
		public int Le;

		// OVERALL TRADES & Profit
		[DataMember]
		public double Lt;
		[DataMember]
		public double Dr;
		[DataMember]
		public double Pr;
		[DataMember]
		public double Ls;
		[DataMember]
		public double Pl;
		[DataMember]
		public double r_Pl;

		/// <summary>
		/// Stays null unless filled, so a response can arrive with no list at all rather than an
		/// empty one.
		/// </summary>
		[DataMember]
		public List<CLNT_STAT_CHRT> lstChart;
	}

	// ICRM/CLNT_STAT_CHRT
	[DataContractAttribute]
	public class CLNT_STAT_CHRT
	{
		[DataMember]
		public double Eq;
		[DataMember]
		public double Bi;
		[DataMember]
		public double Pl;
		[DataMember]
		public double Pr;
		[DataMember]
		public double Ls;
		[DataMember]
		public double Lt;
		[DataMember]
		public double Dr;
		[DataMember]
		public TIMESTAMP_INFO Tm;
	}
	#endregion
}
