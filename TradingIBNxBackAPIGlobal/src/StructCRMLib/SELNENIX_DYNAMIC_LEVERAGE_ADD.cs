using StructNxLib;
using System.Runtime.Serialization;

namespace StructCRMLib
{
    #region ICRM/SELNENIX_DYNAMIC_LEVERAGE
    /// <summary>
    /// 17. ICRM/SELNENIX_DYNAMIC_LEVERAGE_ADD
    /// </summary>
    [DataContract]
    public class SELNENIX_DYNAMIC_LEVERAGE_ADD
    {
        [DataMember]
        /// <summary>
        /// Following Key rule applies, as per the framework
        /// </summary>
        public string Key;
        [DataMember]

        public SELNENIX_DYNAMIC_LEVERAGE oInfo;
    }
    #endregion
}
