namespace Fentavan.EngineeringOrder.Settings
{
    /// <summary>
    /// Batch and solution generation settings. Several of these flags are repeated in
    /// EngineerSolutionSettingDto, so a change to one may need the same change in the other.
    /// </summary>
    public class EngineeringBatchSettingDto
    {
        /// <summary>
        /// 按照优化方案整体生成批次
        /// </summary>
        public bool CreateAllBatchByProductionSolution { get; set; }

        /// <summary>
        /// 单个优化批次单个优化队列
        /// </summary>
        public string Single { get; set; }

        /// <summary>
        /// 优化批次输入文件编码
        /// </summary>
        public string OptimizeBatchInputFileCode { get; set; }

        /// <summary>
        /// 实工优化方案输入文件编码
        /// </summary>
        public string OptimizeSolutionInputFileCode { get; set; }
        /// <summary>
        /// 生成设计优化方案调用整个工单
        /// </summary>
        public bool CreateProductionSolutionAllOrder { get; set; }

        /// <summary>
        /// 方案核对
        /// </summary>
        public bool VerificationSolution { get; set; }

        /// <summary>
        /// 其余工单按照优化方案结果生成批次
        /// </summary>
        public bool RestWorkOrder { get; set; }

        /// <summary>
        /// 锯切图纸编码
        /// </summary>
        public string SawPictureNo { get; set; }
        /// <summary>
        /// 拆单图纸编码
        /// </summary>
        public string UPINo { get; set; }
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
        /// <summary>
        /// 是否参与拆图
        /// </summary>
        public bool IsSplitSawCuttingPicture { get; set; } = false;

        /// <summary>
        /// 配板排产设置：锯切图纸是否匹配产线
        /// </summary>
        public bool IsMatchProductionLine { get; set; } = false;

        /// <summary>
        /// 拆图之后生成的锯切图纸保存路径
        /// </summary>
        public string SplitSawCuttingPictureSawFilePath { get; set; }

    }
}
