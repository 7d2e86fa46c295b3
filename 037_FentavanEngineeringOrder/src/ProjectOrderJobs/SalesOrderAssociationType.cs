namespace Fentavan.EngineeringOrder.ProjectOrderJobs
{
    /// <summary>
    /// 关联类型
    /// </summary>
    public enum SalesOrderAssociationType
    {
        /// <summary>
        /// 任务包与销售订单关系
        /// </summary>
        SalesOrderRelation,
        /// <summary>
        /// 任务包与标准订单关系
        /// </summary>
        StandardOrderRelation,
        /// <summary>
        /// 不存在关系
        /// </summary>
        NoRelation
    }
}
