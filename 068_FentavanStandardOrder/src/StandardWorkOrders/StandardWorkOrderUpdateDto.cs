/*
 * Input for editing a standard work order. Its fields, StringLength caps and [Required] marks
 * match StandardWorkOrderCreateDto one for one, so a limit changed in one file needs the same
 * change in the other to keep create and update in agreement.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardWorkOrders;

public class StandardWorkOrderUpdateDto
{
    public DateTime? BatchOrdersDeliveryDate { get; set; }
    public float? EdgeLength { get; set; }
    public DateTime? EndTime { get; set; }
    public Guid? FactoryId { get; set; }
    [StringLength(256)]
    public string Handler { get; set; }
    [StringLength(50)]
    public string ImportPartOptParams { get; set; }
    [StringLength(50)]
    public string ImportPartSawParams { get; set; }
    public bool? IsDistribution { get; set; }
    /// <summary>
    /// IsNeedOptimize is a plain bool, so [Required] accepts false, including an omitted value.
    /// </summary>
    [Required]
    public bool IsNeedOptimize { get; set; }
    public bool? IsNewWorkOrder { get; set; }
    public bool? IsRework { get; set; }
    [StringLength(256)]
    public string LastOperation { get; set; }
    public DateTime? LastOperationCompleteDate { get; set; }
    public int? LastOperationScanningQty { get; set; }
    public Guid? MachineId { get; set; }
    [StringLength(20)]
    public string MDCode { get; set; }
    [StringLength(150)]
    public string MDName { get; set; }
    [Required]
    public DateTime ModifyDate { get; set; }
    [StringLength(150)]
    public string NextOperation { get; set; }
    public int? OldOperationId { get; set; }
    [StringLength(20)]
    public string OPCode { get; set; }
    [StringLength(256)]
    public string OperatePeople { get; set; }
    public Guid? OperationId { get; set; }
    public int? OperatorCnt { get; set; }
    [StringLength(150)]
    public string OPName { get; set; }
    [StringLength(500)]
    public string OptimizeMessage { get; set; }
    [StringLength(30)]
    public string OrderId { get; set; }
    /// <summary>
    /// [Required] strings such as PlanNo reject null, "" and whitespace-only text; StringLength(40)
    /// then rejects anything over 40 characters, so "P-001" passes and a 41-character number fails.
    /// </summary>
    [Required]
    [StringLength(40)]
    public string PlanNo { get; set; }
    public int? ScanCnt { get; set; }
    [Required]
    [StringLength(40)]
    public string SolutionConfigCode { get; set; }
    [Required]
    [StringLength(50)]
    public string SolutionConfigName { get; set; }
    [Required]
    [StringLength(40)]
    public string SolutionNo { get; set; }
    public DateTime? StartTime { get; set; }
    /// <summary>
    /// Unlike StandardWorkOrderCreateDto, Status has no initializer: an omitted value binds as the
    /// member with underlying value 0, or a bare 0 if none is defined, and [Required] still passes.
    /// </summary>
    [Required]
    public StandardWorkOrderStatus Status { get; set; }
    public float? TotalArea { get; set; }
    public int? TotalCnt { get; set; }
    [StringLength(50)]
    public string TypeName { get; set; }
    [Required]
    [StringLength(40)]
    public string Wono { get; set; }
    [StringLength(100)]
    public string WorkOrderMachineName { get; set; }
    [StringLength(100)]
    public string WorkOrderMatname { get; set; }
    /// <summary>
    /// The same holds for WorkOrderOptimizeStatus, which also lacks the create input's first-member
    /// default.
    /// </summary>
    [Required]
    public WorkOrderOptimizeStatus WorkOrderOptimizeStatus { get; set; }
    [Required]
    public int WorkOrderOptimizeType { get; set; }
    public decimal? WorkTime { get; set; }
    public Guid? StandardProductionBatchId { get; set; }
}
