/*
 * Output model for one work order, keyed by a Guid and carrying ABP's creation and modification
 * audit fields from AuditedEntityDto. It holds the same fields as WorkOrderCreateDto, plus
 * report-print data, IsClosed, ItemId and IsUltraHD. It has no validation attributes.
 * WorkOrderWithNavigationPropertiesDto, WorkOrderWithPropertiesDto and OptProductionBatchDto embed
 * it.
 */
using System;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.WorkOrders{
    public class WorkOrderDto 
     : AuditedEntityDto<Guid>
    {

        /// <summary>
        /// SolutionNo, PlanNo, Wono and the two SolutionConfig strings are declared non-nullable,
        /// matching the fields marked Required on the create and update inputs.
        /// </summary>
        public string SolutionNo { get; set; }

        public string PlanNo { get; set; }

        public string Wono { get; set; }

        public string? OrderId { get; set; }

        /// <summary>
        /// Status is the WonoStatus enum, while AppWorkOrderInfoDto exposes the same concept as a
        /// plain int.
        /// </summary>
        public WonoStatus Status { get; set; }

        public string? Handler { get; set; }

        public DateTime ModifyDate { get; set; }

        public string? OperatePeople { get; set; }

        public int? LastOperationScanningQty { get; set; }

        public string? ImportPartOptParams { get; set; }

        public string? ImportPartSawParams { get; set; }

        public int? OldOperationId { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public int? TotalCnt { get; set; }

        public int? ScanCnt { get; set; }

        public string? LastOperation { get; set; }

        public string? NextOperation { get; set; }

        public float? TotalArea { get; set; }

        public bool? IsNewWorkOrder { get; set; }

        public float? EdgeLength { get; set; }

        public int? OperatorCnt { get; set; }

        public string? WorkOrderMatname { get; set; }

        public bool? IsDistribution { get; set; }

        public DateTime? LastOperationCompleteDate { get; set; }

        public string? WorkOrderMachineName { get; set; }

        public DateTime? BatchOrdersDeliveryDate { get; set; }

        public string SolutionConfigCode { get; set; }

        public string SolutionConfigName { get; set; }

        /// <summary>
        /// The three links to batch, operation and machine are nullable Guids, so a work order can
        /// lack any of them.
        /// </summary>
        public Guid? ProductionBatchId { get; set; }
        public Guid? OperationId { get; set; }
        public Guid? MachineId { get; set; }

        public string? CurrentOPCode { get; set; }

        public string? OPCode { get; set; }

        public string? TypeName { get; set; }

        public string? OPName { get; set; }

        public string? MDCode { get; set; }


        public string? MDName { get; set; }

        public virtual DateTime? PlanStartTime { get; set; }

        public virtual DateTime? PlanEndTime { get; set; }

        public virtual bool IsNeedOptimize { get; set; }

        public virtual string? OptimizeMessage { get; set; }

        public virtual WorkOrderOptimizeStatus WorkOrderOptimizeStatus { get; set; }

        public virtual WorkOrderOptimizeType WorkOrderOptimizeType { get; set; }

        public bool? IsRework { get; set; }

        public bool IsMoreOptimizeParameter { get; set; }

        public bool? IsConfirmOptimizeResult { get; set; }

        /// <summary>
        /// The three report-print fields are each nullable, so each can be absent independently.
        /// WorkOrderUpdateDto can set them; WorkOrderCreateDto cannot.
        /// </summary>
        public bool? IsReportPrinted { get; set; }

        public string? ReportPrinter { get; set; }

        public DateTime? ReportPrintTime { get; set; }

        /// <summary>
        /// IsClosed is a plain bool that defaults to false, and neither the create nor the update
        /// input has a matching field.
        /// </summary>
        public bool IsClosed { get; set; }

        /// <summary>
        /// The order item the work order is for ("1-..." for a cabinet item), and whether it is an
        /// ultra-HD one; the QC scan station does not submit an order holding a cabinet item that is not.
        /// </summary>
        public string? ItemId { get; set; }

        /// <summary>
        /// Like ItemId and IsClosed, IsUltraHD has no counterpart on the create or update inputs,
        /// so neither input can set it.
        /// </summary>
        public bool IsUltraHD { get; set; }

    }
}
