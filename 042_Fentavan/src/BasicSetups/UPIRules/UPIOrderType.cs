/*
 * Two order types used to choose UPI rules in IUPIRuleEtoFinder; their numeric values 0 and 1 are
 * fixed explicitly.
 */
using System.ComponentModel;

namespace Fentavan.BasicSetups.UPIRules
{
    public enum UPIOrderType
    {
        /// <summary>
        /// 零售单
        /// </summary>
        [Description("零单")]
        SalesOrder = 0,

        /// <summary>
        /// 工程单
        /// </summary>
        [Description("工程单")]
        EngineerOrder = 1,
    }
}
