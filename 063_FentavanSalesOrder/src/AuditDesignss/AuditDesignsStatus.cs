namespace Fentavan.SalesOrder.AuditDesignss
{
    /// <summary>
    /// 审图 状态
    /// </summary>
    public enum AuditDesignsStatus
    {


        /// <summary>
        /// 待审核
        /// </summary>
        pendingReview = 0,

        /// <summary>
        /// 审核中
        /// </summary>
        reviewingDesign,

        /// <summary>
        /// 已撤销
        /// </summary>
        revoked,

        /// <summary>
        /// 已拒绝
        /// </summary>
        rejected,
        /// <summary>
        /// 打回修改
        /// </summary>
        returned,
        /// <summary>
        /// 已通过
        /// </summary>
        pass,
        /// <summary>
        /// 已作废
        /// </summary>
        discarded
    }
}
