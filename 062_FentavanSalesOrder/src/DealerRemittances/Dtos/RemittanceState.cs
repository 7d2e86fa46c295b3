namespace Fentavan.SalesOrder.DealerRemittances.Dtos
{
    /// <summary>
    /// Approval state of a remittance; stored values 0 to 2, so do not renumber.
    /// </summary>
    public enum RemittanceState
    {
        /// <summary>
        /// 待审批
        /// </summary>
        Pending = 0,
        /// <summary>
        /// 已退回
        /// </summary>
        Returned = 1,
        /// <summary>
        /// 已审批
        /// </summary>
        Approved = 2,
    }
}
