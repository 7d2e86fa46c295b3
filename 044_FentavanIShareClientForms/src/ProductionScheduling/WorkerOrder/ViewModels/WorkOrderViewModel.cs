/*
 * Carries one work order row for the scheduling forms: its batch and solution configuration,
 * machine and operation assignment, progress counts and times, status and optimization flags, and
 * report print details. Every member is an auto-property with no logic, so any derived value such
 * as progress must be computed by whoever fills or reads it.
 */
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.WorkOrders;
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder.ViewModels
{
    public class WorkOrderViewModel
    {
        public Guid Id { get; set; }


        /// <summary>
        /// ProductionBatchId is nullable, so a work order can be carried without a batch link.
        /// </summary>
        public Guid? ProductionBatchId { get; set; }

        public string SolutionConfigName { get; set; }

        public string SolutionConfigCode { get; set; }

        public DateTime? BatchOrdersDeliveryDate { get; set; }

        public string WorkOrderMachineName { get; set; }

        /// <summary>
        /// Nullable, so it stays null until a value is supplied; the same holds for StartTime and
        /// EndTime.
        /// </summary>
        public DateTime? LastOperationCompleteDate { get; set; }

        public bool? IsDistribution { get; set; }

        public string WorkOrderMatname { get; set; }

        /// <summary>
        /// OperatorCnt, ScanCnt and TotalCnt are nullable ints, and C# arithmetic on them yields
        /// null if either side is null, e.g. ScanCnt 5 with TotalCnt null gives null, not 5.
        /// </summary>
        public int? OperatorCnt { get; set; }

        public float? EdgeLength { get; set; }

        public bool? IsNewWorkOrder { get; set; }
        public float? TotalArea { get; set; }

        public string NextOperation { get; set; }

        public string LastOperation { get; set; }

        /// <summary>
        /// OperationId is a Guid while OldOperationId is an int, so the two cannot be compared or
        /// copied into each other directly.
        /// </summary>
        public Guid? OperationId { get; set; }

        public int? ScanCnt { get; set; }

        public DateTime? EndTime { get; set; }

        public DateTime? StartTime { get; set; }

        public int? OldOperationId { get; set; }

        /// <summary>
        /// ImportPartSawParams and ImportPartOptParams are held as raw strings; nothing here parses
        /// them.
        /// </summary>
        public string ImportPartSawParams { get; set; }

        /// <summary>
        /// Among the members below, IsNeedOptimize and IsMoreOptimizeParameter are plain bools
        /// defaulting to false, IsConfirmOptimizeResult, IsRework and IsReportPrinted are nullable,
        /// and ModifyDate is a non-nullable DateTime that reads DateTime.MinValue when never set.
        /// </summary>
        public string ImportPartOptParams { get; set; }
        /// <summary>
        /// 上一工序完成数量
        /// </summary>
        public int? LastOperationScanningQty { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string OperatePeople { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime ModifyDate { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string Handler { get; set; }

        /// <summary>
        /// 工单状态
        /// </summary>
        public WonoStatus Status { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 工单号
        /// </summary>
        public string Wono { get; set; }

        /// <summary>
        /// 生产计划号
        /// </summary>
        public string PlanNo { get; set; }

        /// <summary>
        /// 方案号
        /// </summary>
        public string SolutionNo { get; set; }

        /// <summary>
        /// 总数量
        /// </summary>
        public int? TotalCnt { get; set; }

        /// <summary>
        /// 机台Id
        /// </summary>
        public Guid? MachineId { get; set; }


        /// <summary>
        /// 工序代码
        /// </summary>
        public string OPCode { get; set; }

        /// <summary>
        /// 工序类型
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 工序名称
        /// </summary>
        public string OPName { get; set; }

        /// <summary>
        /// 机台代码
        /// </summary>
        public string MDCode { get; set; }

        /// <summary>
        /// 机台名称
        /// </summary>
        public string MDName { get; set; }

        /// <summary>
        /// 是否需要优化
        /// </summary>
        public bool IsNeedOptimize { get; set; }
        /// <summary>
        /// 优化信息
        /// </summary>
        public string OptimizeMessage { get; set; }

        /// <summary>
        /// 工单优化状态
        /// </summary>
        public WorkOrderOptimizeStatus WorkOrderOptimizeStatus { get; set; }

        /// <summary>
        /// 工单优化类型
        /// </summary>
        public WorkOrderOptimizeType WorkOrderOptimizeType { get; set; }

        /// <summary>
        /// 是否设计师要求工单重做
        /// </summary>
        public bool? IsRework { get; set; }

        /// <summary>
        /// 是否有多个优化参数
        /// </summary>
        public bool IsMoreOptimizeParameter { get; set; }

        /// <summary>
        /// 是否确认优化结果
        /// </summary>
        public bool? IsConfirmOptimizeResult { get; set; }


        /// <summary>
        /// 是否打印报表
        /// </summary>
        public bool? IsReportPrinted { get; set; }
        /// <summary>
        /// 打印机
        /// </summary>
        public string ReportPrinter { get; set; }
        /// <summary>
        /// 打印时间
        /// </summary>
        public DateTime? ReportPrintTime { get; set; }   
    }
}
