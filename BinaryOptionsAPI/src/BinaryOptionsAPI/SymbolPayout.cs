using System.Runtime.Serialization;

using System.ServiceModel;

using System.ServiceModel.Activation;




using System.ServiceModel.Description;

using System.ServiceModel.Web;

using System.Web;






using ConfigNxLib;

using StructNxLib;

using LoggerNxLib;



using STRUCT_MASTER;


namespace BinaryOptionsAPI
{
    [DataContract]

    public class SymbolPayout
    {

        [DataMember]

        public int BOIndex;


        [DataMember]

        public int IntervalType;

    }
}
