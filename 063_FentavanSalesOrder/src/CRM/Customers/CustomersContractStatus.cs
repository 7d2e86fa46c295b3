namespace Fentavan.SalesOrder.CRM.Customers
{
    /// <summary>
    /// 客户合同状态
    /// </summary>
    public enum CustomersContractStatus
    {
        /// <summary>
        /// 默认
        /// </summary>
        Default = 0,

        /// <summary>
        /// 已完成
        /// </summary>
        Complete = 1,

        /// <summary>
        /// 已失效
        /// </summary>
        Invalid = 2,
    }
}
