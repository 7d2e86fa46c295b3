/*
 * Input model for creating a work order, bounded by data-annotation attributes. SolutionNo,
 * PlanNo, Wono, SolutionConfigCode and SolutionConfigName are Required, and most strings carry a
 * StringLength limit. The field set matches WorkOrderDto except for the audit base and Id, the
 * three report-print fields, IsClosed, ItemId and IsUltraHD. A create request therefore cannot set
 * any of those.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.WorkOrders{
    public class WorkOrderCreateDto 
    {
        /// <summary>
        /// Required rejects a null or blank string, and StringLength(40) caps the value at 40
        /// characters. A 41-character SolutionNo fails validation.
        /// </summary>
        [Required]
        [StringLength(40)]
        public string SolutionNo { get; set; }
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        [StringLength(100)]
        public string? OrderId { get; set; }
        /// <summary>
        /// Status is a non-nullable enum, so if it is omitted it takes the enum's zero value.
        /// </summary>
        public WonoStatus Status { get; set; }
        [StringLength(30)]
        public string? Handler { get; set; }
        /// <summary>
        /// ModifyDate is not nullable, so if it is omitted it holds DateTime.MinValue.
        /// </summary>
        public DateTime ModifyDate { get; set; }
        [StringLength(100)]
        public string? OperatePeople { get; set; }
        public int? LastOperationScanningQty { get; set; }
        [StringLength(50)]
        public string? ImportPartOptParams { get; set; }
        [StringLength(50)]
        public string? ImportPartSawParams { get; set; }
        public int? OldOperationId { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public int? TotalCnt { get; set; }
        public int? ScanCnt { get; set; }
        [StringLength(150)]
        public string? LastOperation { get; set; }
        [StringLength(150)]
        public string? NextOperation { get; set; }
        public float? TotalArea { get; set; }
        public bool? IsNewWorkOrder { get; set; }
        public float? EdgeLength { get; set; }
        public int? OperatorCnt { get; set; }
        [StringLength(100)]
        public string? WorkOrderMatname { get; set; }
        public bool? IsDistribution { get; set; }

        public DateTime? LastOperationCompleteDate { get; set; }
        [StringLength(100)]
        public string? WorkOrderMachineName { get; set; }

        public DateTime? BatchOrdersDeliveryDate { get; set; }
        [Required]
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }
        [Required]
        [StringLength(50)]
        public string SolutionConfigName { get; set; }
        public Guid? ProductionBatchId { get; set; }
        public Guid? OperationId { get; set; }  
        public Guid? MachineId { get; set; }

        /// <summary>
        /// From here on, the strings carry no StringLength attribute, so validation does not bound
        /// their length.
        /// </summary>
        public string? CurrentOPCode { get; set; }

        public string? OPCode { get; set; }

        public string? TypeName { get; set; }

        public string? OPName { get; set; }

        public string? MDCode { get; set; }


        public string? MDName { get; set; }

        /// <summary>
        /// These members are virtual, so a derived type can override them, and none of them carries
        /// a validation attribute.
        /// </summary>
        public virtual DateTime? PlanStartTime { get; set; }

        public virtual DateTime? PlanEndTime { get; set; }

        /// <summary>
        /// IsNeedOptimize and IsMoreOptimizeParameter are plain bools and read false when left out.
        /// </summary>
        public virtual bool IsNeedOptimize { get; set; }

        public virtual string? OptimizeMessage { get; set; }

        public virtual WorkOrderOptimizeStatus WorkOrderOptimizeStatus { get; set; }

        public virtual WorkOrderOptimizeType WorkOrderOptimizeType { get; set; }

        public bool? IsRework { get; set; }

        public bool IsMoreOptimizeParameter { get; set; }

        public bool? IsConfirmOptimizeResult { get; set; }

    }
}
