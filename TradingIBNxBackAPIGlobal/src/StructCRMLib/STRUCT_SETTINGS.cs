/*
 * Broker name plus separate support and sales emails and phones, serialized as one data contract.
 */
using System.Runtime.Serialization;

namespace StructCRMLib
{
	// ICRM/TC_BROKER_INFO
	[DataContractAttribute]
	public class TC_BROKER_INFO
	{
		[DataMember]
		public string Brokr;
		[DataMember]
		public string Support_Email;
		[DataMember]
		public string Sales_Email;
		[DataMember]
		public string Support_Phone;
		[DataMember]
		public string Sales_Phone;
	}
}
