namespace Fentavan.SalesOrder.AuditDesignsOperations
{
    /// <summary>
    /// 操作 状态
    /// </summary>
    public enum OperationState
    {
        /// <summary>
        /// 创建
        /// </summary>

        createAuditOrder = 0,
        /// <summary>
        /// 撤销
        /// </summary>
        revokeAuditOrder,

        /// <summary>
        /// 分配
        /// </summary>
        assignAuditOrder,

        /// <summary>
        /// 认领
        /// </summary>
        claimAuditOrder,

        /// <summary>
        /// 不通过
        /// </summary>

        rejectAuditOrder,

        /// <summary>
        /// 驳回
        /// </summary>

        sendBackAuditOrder,

        /// <summary>
        /// 作废
        /// </summary>

        discardAuditOrder,

        /// <summary>
        /// 通过
        /// </summary>

        passAuditOrder,

        /// <summary>
        /// 移交
        /// </summary>

        transferAuditOrder,
    }
}
