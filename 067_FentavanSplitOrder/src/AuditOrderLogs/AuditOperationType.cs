using System.ComponentModel;

namespace Fentavan.SplitOrder.AuditOrderLogs
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public enum AuditOperationType
    {
        /// <summary>
        /// 拆单导入失败
        /// </summary>
        [Description("拆单导入失败")]
        SplitOrderImportFail = -9,

        /// <summary>
        /// 报价驳回
        /// </summary>
        [Description("报价驳回")]
        QuoteRejected = -8,

        /// <summary>
        /// 规则审核驳回
        /// </summary>
        [Description("规则审核驳回")]
        RuleRejected = -7,

        /// <summary>
        /// 规则审核通过
        /// </summary>
        [Description("规则审核通过")]
        RulePassed = -6,

        /// <summary>
        /// 隐藏
        /// </summary>
        [Description("隐藏")]
        Hidden = -5,

        /// <summary>
        /// 结案
        /// </summary>
        [Description("结案")]
        Closed = -4,

        /// <summary>
        /// 完成
        /// </summary>
        [Description("完成")]
        Finished = -3,

        /// <summary>
        /// WCC驳回
        /// </summary>
        [Description("WCC驳回")]
        WCCRejected = -2,

        /// <summary>
        /// 数据驳回
        /// </summary>
        [Description("数据驳回")]
        DataRejected = -1,

        /// <summary>
        /// 数据待认领
        /// </summary>
        [Description("数据审核待认领")]
        UnDataAudited = 0,
        /// <summary>
        /// 数据审核中
        /// </summary>
        [Description("数据审核中")]
        DataAuditing = 1,

        /// <summary>
        /// WCC待认领
        /// </summary>
        [Description("WCC审核待认领")]
        UnDwgAudited = 2,

        /// <summary>
        /// WCC审核中
        /// </summary>
        [Description("WCC审核中")]
        DwgAuditing = 3,

        /// <summary>
        /// WCC审核完成
        /// </summary>
        [Description("WCC审核完成")]
        DwgAudited = 4,

        /// <summary>
        /// 终审
        /// </summary>
        [Description("终审")]
        Final = 5,

        /// <summary>
        /// 导入订单
        /// </summary>
        [Description("导入订单")]
        ImportOrder = 6,

        /// <summary>
        /// 报价通过
        /// </summary>
        [Description("报价通过")]
        QuoteAudited = 7,

        /// <summary>
        /// 改补单
        /// </summary>
        [Description("改补单")]
        ChangeToRemedyOrder = 8
    }
}
