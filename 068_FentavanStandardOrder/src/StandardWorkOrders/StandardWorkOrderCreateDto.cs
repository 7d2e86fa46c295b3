/*
 * Input for creating a standard work order. Each StringLength caps a string's character count and
 * lets null through, while [Required] on a string rejects null, empty and whitespace-only text.
 * Its fields and limits match StandardWorkOrderUpdateDto one for one; only the enum defaults
 * differ.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardWorkOrders;

public class StandardWorkOrderCreateDto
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
    /// A bool cannot be null, so [Required] accepts false, including when the value is omitted.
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
    /// <summary>
    /// ModifyDate is a non-nullable DateTime, so an omitted value binds as DateTime.MinValue and
    /// still passes [Required].
    /// </summary>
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
    /// PlanNo fails on null, "" or spaces through [Required], and on 41 or more characters through
    /// StringLength(40).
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
    [Required]
    public StandardWorkOrderStatus Status { get; set; } = ((StandardWorkOrderStatus[])Enum.GetValues(typeof(StandardWorkOrderStatus)))[0];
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
    /// Same first-member default as Status; an enum with no members would make this initializer
    /// throw IndexOutOfRangeException.
    /// </summary>
    [Required]
    public WorkOrderOptimizeStatus WorkOrderOptimizeStatus { get; set; } = ((WorkOrderOptimizeStatus[])Enum.GetValues(typeof(WorkOrderOptimizeStatus)))[0];
    [Required]
    public int WorkOrderOptimizeType { get; set; }
    public decimal? WorkTime { get; set; }
    public Guid? StandardProductionBatchId { get; set; }
}
