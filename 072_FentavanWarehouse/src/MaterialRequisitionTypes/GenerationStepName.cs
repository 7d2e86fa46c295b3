namespace Fentavan.Warehouse.MaterialRequisitionTypes
{
    /// <summary>
    /// 领料类型
    /// </summary>
    public enum PicKingTypeName
    {
        /// <summary>
        /// 打包领料（人工）
        /// </summary>
        PickingforPackaging = 0,

        /// <summary>
        /// 加工领料（人工）
        /// </summary>
        PickingforProcessing = 1,

        /// <summary>
        /// 优化领料（人工）
        /// </summary>
        OptimizeforProcessing = 2,

        /// <summary>
        /// 板材优化
        /// </summary>
        ReceiveandStore = 3,

        /// <summary>
        /// 项目领料
        /// </summary>
        OnSiteReception = 4,

        /// <summary>
        /// 板材优化
        /// </summary>
        BoardOptimize = 5
    }
    /// <summary>
    /// 创建步骤
    /// </summary>
    public enum GenerationStepName
    {
        /// <summary>
        /// 生产批次创
        /// </summary>
        ProductionBatch = 0,

        /// <summary>
        /// 订单审核
        /// </summary>
        OrderAudit = 1
    }
}
