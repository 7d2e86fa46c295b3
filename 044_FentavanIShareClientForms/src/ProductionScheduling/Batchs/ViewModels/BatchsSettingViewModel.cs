using Fentavan.ProductionScheduling.ProductionBatchs;
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels
{
    /// <summary>
    /// Batch settings edited on the client. The defaults that are spelled out are all false.
    /// </summary>
    public class BatchsSettingViewModel
    {
        /// <summary>
        /// 相应原料品编码
        /// </summary>
        public string CorreMaterialCode { get; set; }

        /// <summary>
        /// 优化批次投入文件编码
        /// </summary>
        public Guid OptimizeBatchInputFileCode { get; set; }

        /// <summary>
        /// 设置为剩余米线时,同时生成工单
        /// 默认为 否
        /// </summary>
        public bool RestWorkOrder { get; set; } = false;
        /// <summary>
        /// 加工图
        /// </summary>

        public string SawPictureNo { get; set; }
        /// <summary>
        /// UPINo
        /// </summary>

        public string UPINo { get; set; }
        /// <summary>
        /// 拒绝排产批次明细的外部控制行配置规则
        /// </summary>
        public string RejectProductionBatchDetails { get; set; }
        /// <summary>
        /// 拒绝排产批次明细的外部控制行检查状态
        /// </summary>
        public RejectProductionBatchDetailsStatus rejectProductionBatchDetailsStatus { get; set; }
        /// <summary>
        /// 批次优化的附加参数
        /// </summary>
        public bool IsMoreOptimizeParameter { get; set; } = false;

        /// <summary>
        /// 保存切割图的路径
        /// </summary>
        public string SaveSawPath { get; set; }
        /// <summary>
        /// 确认批次优化的附加参数的表达式
        /// </summary>
        public string ConfirmMorenOptimizeParameterResult { get; set; }
        /// <summary>
        /// 确认批次优化的附加参数的检查状态
        /// </summary>
        public ConfirmMorenOptimizeParameterResultType confirmMorenOptimizeParameterResultType { get; set; }
        /// <summary>
        /// 良品率
        /// </summary>
        public string Yield { get; set; }
        /// <summary>
        /// 生成cnc条码传输文件后删除文件
        /// </summary>
        public bool IsDeleteFileTransferCncBarcodeFile { get; set; }
        /// <summary>
        /// 允许和订单立即生产的批次分开拒绝
        /// </summary>
        public bool IsAllowRejectBatchWithOrderProduct { get; set; }
        /// <summary>
        /// 切割图是否根据切割方式拆分
        /// </summary>
        public bool IsSplitSawCuttingPicture { get; set; }
        /// <summary>
        /// 是否匹配生产线
        /// </summary>
        public bool IsMatchProductionLine { get; set; }
        /// <summary>
        /// 测试时切割图重写文件地址
        /// </summary>
        public string SplitSawCuttingPictureSawFilePath { get; set; }
        /// <summary>
        /// 是否批次分组
        /// </summary>
        public bool IsProductionBatchGrouping { get; set; }
        /// <summary>
        /// 材料计算优化的附加参数
        /// </summary>
        public string MaterialCalculationOptimizeResult { get; set; }
        /// <summary>
        /// 确认材料计算优化的附加参数的检查状态
        /// </summary>
        public MaterialCalculationOptimizeResultType materialCalculationOptimizeResultType { get; set; }
        /// <summary>
        /// 优化材料计算输入文件编码
        /// </summary>
        public Guid OptimizeMaterialCalculationInputFileCode { get; set; }
        /// <summary>
        /// 订单日期设置
        /// </summary>
        public int OrderDateSetting { get; set; }
        /// <summary>
        /// 批次时间使用工作日历设置
        /// </summary>
        public bool IsBatchTimeUseWorkingCalendar { get; set; }
        /// <summary>
        /// 当锯切或打孔为空时,重写文件路径
        /// </summary>
        public string RewritePathOfSawFile { get; set; }
        /// <summary>
        /// 优化是否区分工厂
        /// </summary>
        public bool IsOptimizationDifferentiateFactory { get; set; } = false;
        /// <summary>
        /// 仅当优化成功的状态下,批次才会下发
        /// </summary>
        public bool IsReleaseBatchOnlyForOptimizeStatus { get; set; }
        /// <summary>
        /// 排产生成批次时是否生成工单
        /// </summary>
        public bool IsWorkOrderSet { get; set; }
        /// <summary>
        /// 工单报表
        /// </summary>
        public string WorkOrderReport { get; set; }
        /// <summary>
        /// 工单报表打印机
        /// </summary>
        public string WorkOrderReportPrinter { get; set; }
        /// <summary>
        /// 是否检查创建工单的OP工序
        /// 默认为false
        /// </summary>
        public bool IsCheckCreateWorkOrderOpType { get; set; } = false;
    }
}
