/*
 * Output shape of a standard work order: Id plus creation and modification audit fields come from
 * AuditedEntityDto<Guid>, and the rest match StandardWorkOrderCreateDto name for name and type for
 * type, without validation attributes.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.StandardWorkOrders;

public class StandardWorkOrderDto : AuditedEntityDto<Guid>
{
    public DateTime? BatchOrdersDeliveryDate { get; set; }
    public float? EdgeLength { get; set; }
    public DateTime? EndTime { get; set; }
    public Guid? FactoryId { get; set; }
    public string Handler { get; set; }
    public string ImportPartOptParams { get; set; }
    public string ImportPartSawParams { get; set; }
    public bool? IsDistribution { get; set; }
    /// <summary>
    /// IsNeedOptimize is the only plain bool; the other flags are bool? and so can hold null.
    /// </summary>
    public bool IsNeedOptimize { get; set; }
    public bool? IsNewWorkOrder { get; set; }
    public bool? IsRework { get; set; }
    public string LastOperation { get; set; }
    public DateTime? LastOperationCompleteDate { get; set; }
    public int? LastOperationScanningQty { get; set; }
    public Guid? MachineId { get; set; }
    public string MDCode { get; set; }
    public string MDName { get; set; }
    /// <summary>
    /// ModifyDate is the only non-nullable DateTime; the other dates can be null.
    /// </summary>
    public DateTime ModifyDate { get; set; }
    public string NextOperation { get; set; }
    public int? OldOperationId { get; set; }
    public string OPCode { get; set; }
    public string OperatePeople { get; set; }
    public Guid? OperationId { get; set; }
    public int? OperatorCnt { get; set; }
    public string OPName { get; set; }
    public string OptimizeMessage { get; set; }
    public string OrderId { get; set; }
    public string PlanNo { get; set; }
    public int? ScanCnt { get; set; }
    public string SolutionConfigCode { get; set; }
    public string SolutionConfigName { get; set; }
    public string SolutionNo { get; set; }
    public DateTime? StartTime { get; set; }
    public StandardWorkOrderStatus Status { get; set; }
    public float? TotalArea { get; set; }
    public int? TotalCnt { get; set; }
    public string TypeName { get; set; }
    public string Wono { get; set; }
    public string WorkOrderMachineName { get; set; }
    public string WorkOrderMatname { get; set; }
    public WorkOrderOptimizeStatus WorkOrderOptimizeStatus { get; set; }
    public int WorkOrderOptimizeType { get; set; }
    public decimal? WorkTime { get; set; }
    /// <summary>
    /// StandardProductionBatchId is nullable, so a work order can carry no batch;
    /// StandardWorkOrderWithNavigationPropertiesDto pairs it with its batch.
    /// </summary>
    public Guid? StandardProductionBatchId { get; set; }
}
