/*
 * Query parameters for listing standard work orders. Paging and sorting come from
 * PagedAndSortedResultRequestDto; every other member is nullable or a string, so each filter can
 * be left unset. Members follow StandardWorkOrderDto: strings, bools, Guids and enums appear once,
 * while numeric and date fields become Min and Max pairs.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.StandardWorkOrders;

public class GetStandardWorkOrdersInput : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// FilterText stands apart from the per-field filters and has no counterpart on
    /// StandardWorkOrderDto.
    /// </summary>
    public string FilterText { get; set; }

    public DateTime? BatchOrdersDeliveryDateMin { get; set; }
    public DateTime? BatchOrdersDeliveryDateMax { get; set; }
    /// <summary>
    /// Bounds keep each field's own type: float for EdgeLength and TotalArea, decimal for WorkTime,
    /// DateTime for dates.
    /// </summary>
    public float? EdgeLengthMin { get; set; }
    public float? EdgeLengthMax { get; set; }
    public DateTime? EndTimeMin { get; set; }
    public DateTime? EndTimeMax { get; set; }
    public Guid? FactoryId { get; set; }
    public string Handler { get; set; }
    public string ImportPartOptParams { get; set; }
    public string ImportPartSawParams { get; set; }
    public bool? IsDistribution { get; set; }
    public bool? IsNeedOptimize { get; set; }
    public bool? IsNewWorkOrder { get; set; }
    public bool? IsRework { get; set; }
    public string LastOperation { get; set; }
    public DateTime? LastOperationCompleteDateMin { get; set; }
    public DateTime? LastOperationCompleteDateMax { get; set; }
    public int? LastOperationScanningQtyMin { get; set; }
    public int? LastOperationScanningQtyMax { get; set; }
    public Guid? MachineId { get; set; }
    public string MDCode { get; set; }
    public string MDName { get; set; }
    /// <summary>
    /// ModifyDate is a non-nullable DateTime on the DTO, yet both bounds here are nullable, so
    /// either can be omitted.
    /// </summary>
    public DateTime? ModifyDateMin { get; set; }
    public DateTime? ModifyDateMax { get; set; }
    public string NextOperation { get; set; }
    public int? OldOperationIdMin { get; set; }
    public int? OldOperationIdMax { get; set; }
    public string OPCode { get; set; }
    public string OperatePeople { get; set; }
    public Guid? OperationId { get; set; }
    public int? OperatorCntMin { get; set; }
    public int? OperatorCntMax { get; set; }
    public string OPName { get; set; }
    public string OptimizeMessage { get; set; }
    public string OrderId { get; set; }
    public string PlanNo { get; set; }
    public int? ScanCntMin { get; set; }
    public int? ScanCntMax { get; set; }
    public string SolutionConfigCode { get; set; }
    public string SolutionConfigName { get; set; }
    public string SolutionNo { get; set; }
    public DateTime? StartTimeMin { get; set; }
    public DateTime? StartTimeMax { get; set; }
    public StandardWorkOrderStatus? Status { get; set; }
    public float? TotalAreaMin { get; set; }
    public float? TotalAreaMax { get; set; }
    public int? TotalCntMin { get; set; }
    public int? TotalCntMax { get; set; }
    public string TypeName { get; set; }
    public string Wono { get; set; }
    public string WorkOrderMachineName { get; set; }
    public string WorkOrderMatname { get; set; }
    public WorkOrderOptimizeStatus? WorkOrderOptimizeStatus { get; set; }
    /// <summary>
    /// WorkOrderOptimizeType is a plain int on StandardWorkOrderDto, so it gets a range here rather
    /// than one value like the enum filter above it.
    /// </summary>
    public int? WorkOrderOptimizeTypeMin { get; set; }
    public int? WorkOrderOptimizeTypeMax { get; set; }
    public decimal? WorkTimeMin { get; set; }
    public decimal? WorkTimeMax { get; set; }
    public Guid? StandardProductionBatchId { get; set; }
}
