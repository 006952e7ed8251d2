/*
 * Data contracts for partner records: TRX_PARTNER_GET wraps a TRX_PARTNER_IN with its ID and
 * creation time. TRX_PARTNER_IN lists its packages as TRX_PARTNER_INFO ID/name pairs.
 */
using StructNxLib;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace StructCRMLib
{
	[DataContractAttribute]
	public class TRX_PARTNER_GET
	{
		[DataMember]
		public int PartnerId;
		[DataMember]
		public TIMESTAMP_INFO oCreated;
		[DataMember]
		public TRX_PARTNER_IN oPartner;
	}

	[DataContractAttribute]
	public class TRX_PARTNER_IN
	{
		[DataMember]
		public string Name;

		[DataMember]
		public string Email;

		[DataMember]
		public string Phone;

		[DataMember]
		public string Partner_Code;

		[DataMember]
		public int CommType;

		[DataMember]
		public double CommVal;

		/// <summary>
		/// Packages as ID/name pairs, where the legacy TRX_PARTNER held plain strings.
		/// </summary>
		[DataMember]
		public List<TRX_PARTNER_INFO> lstGrp;

		[DataMember]
		public int ExecID;
	}
	#region LEGACY - dont use it
	/// <summary>
	/// Has no Partner_Code and carries groups as bare strings, unlike TRX_PARTNER_IN.
	/// </summary>
	[DataContractAttribute]
	public class TRX_PARTNER
	{
		[DataMember]
		public string Name;

		[DataMember]
		public string Email;

		[DataMember]
		public string Phone;

		[DataMember]
		public int CommType;

		[DataMember]
		public double CommVal;

		[DataMember]
		public List<string> lstGrp;

		[DataMember]
		public int ExecID;
	}
	#endregion

	[DataContractAttribute]
	public class TRX_PARTNER_INFO
	{
		[DataMember]
		public int PkgID;
		[DataMember]
		public string Pkg;
	}
}
