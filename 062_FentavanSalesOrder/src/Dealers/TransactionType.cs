namespace Fentavan.SalesOrder.Dealers
{
    /// <summary>
    /// Account transaction kind; values 0 and 1 may be stored, so keep them stable.
    /// </summary>
    public enum TransactionType
    {
        /// <summary>
        /// 充值
        /// </summary>
        Recharge = 0,
        /// <summary>
        /// 扣减
        /// </summary>
        Deduction = 1
    }
}
