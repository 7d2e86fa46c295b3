namespace Fentavan.EngineeringOrder.EngineerProductionSolutions
{
    /// <summary>
    /// 生产方案状态类型
    /// </summary>
    public enum SolutionStatusType
    {
        /// <summary>
        /// Declaration order does not follow the workflow: Optimizing and Optimized are stored
        /// after Reject and BatchComplet.
        /// </summary>
        Create,//已生成
        Audited,//已审核
        Reject,//驳回
        BatchComplet,//批次完成
        Optimizing,//优化中
        Optimized,//优化完成
        ReleaseComplet,//下发完成
    }
}
