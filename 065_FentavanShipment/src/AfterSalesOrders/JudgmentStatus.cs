namespace Fentavan.Shipment.AfterSalesOrders
{
    /// <summary>
    /// Stored by ordinal, 0 to 2; keep the order when adding states.
    /// </summary>
    public enum JudgmentStatus
    {
        /// <summary>
        /// 未判责
        /// </summary>
        UnJudge,

        /// <summary>
        /// 判责中
        /// </summary>
        Judging,

        /// <summary>
        /// 已判责
        /// </summary>
        Judged
    }
}
