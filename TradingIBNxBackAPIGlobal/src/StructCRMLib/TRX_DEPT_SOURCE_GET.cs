/*
 * Serializable result contracts: each *_GET_ALL type holds a Count and a list of its matching
 * *_GET item. Each item pairs a BankID with a TRX_DEPT_SOURCE and a TIMESTAMP_INFO.
 */
using StructNxLib;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace StructCRMLib
{
    [DataContract]
    public class TRX_DEPT_SOURCE_GET_ALL
    {
        /// <summary>
        /// Count is a separate field, so nothing in the type keeps it equal to the length of
        /// lstGet.
        /// </summary>
        [DataMember]
        public int Count;
        [DataMember]
        public List<TRX_DEPT_SOURCE_GET> lstGet;
    }

    [DataContract]
    public class TRX_DEPT_SOURCE_GET
    {
        [DataMember]
        public int BankID;
        [DataMember]
        public TRX_DEPT_SOURCE oSource;
        [DataMember]
        public TIMESTAMP_INFO Tm;
    }

    [DataContract]
    public class TRX_DEPT_ADM_SOURCE_GET_ALL
    {
        [DataMember]
        public int Count;
        [DataMember]
        public List<TRX_DEPT_ADM_SOURCE_GET> lstGet;
    }

    /// <summary>
    /// Repeats the fields of TRX_DEPT_SOURCE_GET and adds Name and ExexID without inheriting, so
    /// shared fields have to be edited in both types.
    /// </summary>
    [DataContract]
    public class TRX_DEPT_ADM_SOURCE_GET
    {
        [DataMember]
        public int BankID;
        [DataMember]
        public TRX_DEPT_SOURCE oSource;
        [DataMember]
        public TIMESTAMP_INFO Tm;
        [DataMember]
        public string Name;
        [DataMember]
        public int ExexID;
    }
}
