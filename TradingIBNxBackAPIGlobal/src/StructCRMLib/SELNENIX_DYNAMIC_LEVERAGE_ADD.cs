using System.Runtime.Serialization;

namespace StructCRMLib
{
    #region ICRM/SELNENIX_DYNAMIC_LEVERAGE
    /// <summary>
    /// ICRM/SELNENIX_DYNAMIC_LEVERAGE_ADD
    /// </summary>
    [DataContract]
    public class SELNENIX_DYNAMIC_LEVERAGE_ADD
    {
        /// <summary>
        /// Following Key rule applies, as per the framework
        /// </summary>
        [DataMember]
        public string Key;
        [DataMember]
        public SELNENIX_DYNAMIC_LEVERAGE oInfo;
    }
    #endregion
}
