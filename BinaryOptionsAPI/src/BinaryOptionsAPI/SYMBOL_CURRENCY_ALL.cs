/*
 * Serializable data contract that pairs an error message string with a list of strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BinaryOptionsAPI
{
    [DataContract]

    public class SYMBOL_CURRENCY_ALL
    {

        [DataMember]

        public string ERR_MSG;


        [DataMember]

        public List<string> lstString;

    }
}
