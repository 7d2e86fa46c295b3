namespace Fentavan.EngineeringOrder.Settings
{
    /// <summary>
    /// Solution generation settings. They are a subset of the fields in EngineeringBatchSettingDto,
    /// with the same names and meanings.
    /// </summary>
    public class EngineerSolutionSettingDto
    {
        /// <summary>
        /// 按照优化方案整体生成批次
        /// </summary>
        public bool CreateAllBatchByProductionSolution { get; set; }

        /// <summary>
        /// 生成设计优化方案调用整个工单
        /// </summary>
        public bool CreateProductionSolutionAllOrder { get; set; }

        /// <summary>
        /// 方案核对
        /// </summary>
        public bool VerificationSolution { get; set; }

        /// <summary>
        /// 生成单工单单批次
        /// </summary>
        public bool CreateSingleEngineerProductionSolutionSingleBatch { get; set; }

        /// <summary>
        /// 实工完成才生成优化批次
        /// </summary>
        public bool IsCompleteEngineerBatchToCreateOptimizeQueue { get; set; }
        /// <summary>
        /// 拒绝设计方案编码（多个优化方案用;分号隔开）
        /// </summary>
        public string RejectProductionSolutions { get; set; }
    }
}
