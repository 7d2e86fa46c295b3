/*
 * Settings for production solutions: batch creation and optimization switches, rejection handling,
 * order pool options, solution number input, routing generation and production-date sync. Several
 * options are strings rather than booleans, so they can hold more than two choices.
 */
namespace Fentavan.ProductionScheduling.Settings
{
    public class SolutionSettingDto
    {
        /// <summary>
        /// 生产订单方案生成的批次是否优化
        /// </summary>
        public bool CreateAllBatchByProductionSolution { get; set; }

        /// <summary>
        /// 	优化输入文件编码
        /// </summary>
        public string OptimizeSolutionInputFileCode { get; set; }

        /// <summary>
        /// 是否将生产方案中的订单都生成生产订单
        /// </summary>
        public bool CreateProductionSolutionAllOrder { get; set; }

        /// <summary>
        /// 方案配置验证
        /// </summary>
        public bool VerificationSolution { get; set; }

        /// <summary>
        /// 板件是否生成生产订单，不使用开料单
        /// </summary>
        public bool PartCreateProductionSolution { get; set; }

        /// <summary>
        /// 生产订单方案生成单个批次优化
        /// </summary>
        public bool CreateSingleProductionSolutionSingleBatch { get; set; }

        /// <summary>
        /// 是否完成后批次后再生成优化队列
        /// </summary>
        public bool IsCompleteBatchToCreateOptimizeQueue { get; set; }

        /// <summary>
        /// 驳回生产订单方案下添加订单明细
        /// </summary>
        public string RejectProductionSolutionDetails { get; set; }

        /// <summary>
        /// 驳回生产订单方案后调整方案
        /// </summary>
        public string RejectProductionSolutions { get; set; }

        /// <summary>
        /// OrderPoolRejectType and OrderDate are plain strings; no format is fixed here.
        /// </summary>
        public string OrderPoolRejectType { get; set; }

        public string OrderDate { get; set; }

        public bool IsCreateOrderPoolByFactory { get; set; }

        /// <summary>
        /// These are two separate flags, one for allowing user-entered solution numbers and one for
        /// using them. Each is false unless set.
        /// </summary>
        public bool IsAllowUserInputSolutionNo { get; set; }

        public bool IsUserInputSolutionNo { get; set; }

        public bool IsGenerateRouting { get; set; }

        /// <summary>
        /// 生产方案添加订单更改订单计划生产日期同生产方案的生产日期
        /// </summary>
        public bool IsUseProductionSolutionProductDate { get; set; }

        /// <summary>
        /// This option has two paired display-text strings, one for the order and one for the
        /// solution config code.
        /// </summary>
        public string OrderSolutionPoolCreateSolution { get; set; }

        public string OrderSolutionPoolCreateSolutionOrderDisPlayText { get; set; }

        public string OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText { get; set; }
    }
}
