using System.Runtime.Serialization;

using System.ServiceModel;

using System.ServiceModel.Activation;



using HttpMultipartParserLibNx;

using System.ServiceModel.Description;

using System.ServiceModel.Web;

using System.Web;






using ConfigNxLib;

using StructNxLib;

using LoggerLibNx;

using CommonLibNx;


using Struct_Master;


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
