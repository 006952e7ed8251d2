/*
 * Serializable data contracts: a wrapper that pairs a wallet transfer request with its key and
 * sending profile, and the point types ADM_STAT_DSH_v2 uses in its deposit/withdraw and lot
 * series.
 */
using StructNxLib;
using System.Runtime.Serialization;

namespace StructCRMLib
{
	[DataContractAttribute]
	public class TRX_WLT_ITC
	{
		// API KEY
		[DataMember]
		public string Key;
		// who send it
		[DataMember]
		public int Profile;
		// actual request
		[DataMember]
		public CMT_TRANS_REQ oReq;
	}

	/// <summary>
	/// Element of ADM_STAT_DSH_v2.lstDpt_WDraw, one time point each.
	/// </summary>
	[DataContractAttribute]
	public class ADM_STAT_DSH_D_W
	{
		[DataMember]
		public double Dept;
		[DataMember]
		public double WDraw;
		[DataMember]
		public TIMESTAMP_INFO oTmL;
	}

	[DataContractAttribute]
	public class ADM_STAT_DSH_Lot
	{
		[DataMember]
		public double Lt;
		[DataMember]
		public TIMESTAMP_INFO oTmL;
	}
}
