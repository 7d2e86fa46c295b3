/*
 * Variables a code combination rule may use, with Description attributes as display text. Values
 * are explicit, NULL is 0 (the enum default), and the set-number members are not numbered in order
 * of digit count.
 */
using System.ComponentModel;

namespace Fentavan.BasicSetups.UPIRules
{
    /// <summary>
    /// 码单组合规则的变量
    /// </summary>
    public enum UPIParameter
    {
        NULL = 0,

        [Description("订单号")]
        OrderNo = 1,

        [Description("流水号")]
        Ncno = 2,

        [Description("三位数套号")]
        ThreeSetNo = 3,

        [Description("二位数套号")]
        TwoSetNo = 4,

        [Description("四位数套号")]
        FourSetNo = 5,

        [Description("五位数套号")]
        FiveSetNo = 6,

        [Description("六位数套号")]
        SixSetNo = 7,
    }
}
