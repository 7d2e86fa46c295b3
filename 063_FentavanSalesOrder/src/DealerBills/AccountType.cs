namespace Fentavan.SalesOrder.DealerBills
{
    /// <summary>
    /// 账户类型
    /// </summary>
    public enum AccountType
    {
        /// <summary>
        /// 余额
        /// </summary>
        Balance = 0,
        /// <summary>
        /// 可用授信额度
        /// </summary>
        CreditAmount = 1,
    }
}
