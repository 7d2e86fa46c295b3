using System.ComponentModel;

namespace Fentavan.BasicSetups.UPIRules
{
    /// <summary>
    /// 码单UPIType管理的类型
    /// </summary>
    public enum UPIType
    {
        /// <summary>
        /// 需要管理的上线码单
        /// </summary>
        [Description("正面条码")]
        CNCBarcode1 = 0,

        /// <summary>
        /// 需要管理的上线码单
        /// </summary>
        [Description("反面条码")]
        CNCBarcode2 = 1,
    }
}
