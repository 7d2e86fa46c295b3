namespace Fentavan.SalesOrder.CRM.Customers
{
    /// <summary>
    /// 定金回款状态
    /// </summary>
    public enum PaymentStatus
    {
        /// <summary>
        /// 待付款
        /// </summary>
        Unpaid = 0,

        /// <summary>
        /// 部分付款
        /// </summary>
        PartiallyPaid = 1,

        /// <summary>
        /// 全额付款
        /// </summary>
        PaidInFull = 2,
    }
}
