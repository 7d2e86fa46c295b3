using System;

namespace Fentavan.iShare.Client.Forms.ContractOrder.Common
{
    /// <summary>
    /// 合同对象明细关联关系事件调用
    /// </summary>
    internal static class ContractOrderQuotesDelegate
    {
        /// <summary>
        /// 合同对象明细关联关系事件
        /// </summary>
        public static Action QuoteDetailReloadAction;
    }
}
