namespace Fentavan.EngineeringOrder.ProjectOrderJobs
{
    /// <summary>
    /// 条目类型
    /// </summary>
    public enum ProjectOrderJobType
    {
        /// <summary>
        /// 项目数据
        /// </summary>
        ProjectData,
        /// <summary>
        /// 标准数据
        /// </summary>
        StandardData,
        /// <summary>
        /// 排版单
        /// </summary>
        ProofingOrder,
        /// <summary>
        /// 销售订单
        /// </summary>
        SalesOrder,
        /// <summary>
        /// 生产订单
        /// </summary>
        ProductionOrder,
        /// <summary>
        /// 产品目录
        /// </summary>
        ProductCatalog
    }
}
