/*
 * Serializable data contract holding two integer members, BOIndex and IntervalType.
 */
using System.Runtime.Serialization;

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
