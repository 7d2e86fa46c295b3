namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    /// <summary>
    /// Values run 0 to 4 in declaration order; Reject is last, so a rejected batch does not fall
    /// between the forward states.
    /// </summary>
    public enum EngineerBatchStatus
    {
        /// <summary>
        /// 已创建
        /// </summary>
        Create,
        /// <summary>
        ///  已完成审核
        /// </summary>
        Audited,
        /// <summary>
        /// 进行中
        /// </summary>
        processing,
        /// <summary>
        /// 批次完成
        /// </summary>
        BatchComplet,
        /// <summary>
        /// 驳回
        /// </summary>
        Reject
    }
}
