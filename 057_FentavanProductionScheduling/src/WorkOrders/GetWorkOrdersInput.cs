/*
 * Paged and sorted filter input for listing work orders, built field by field from the work
 * order's own properties. Text and flag fields are single optional values. Dates, counts, scanning
 * quantities, areas, lengths and operator counts come as Min/Max pairs that bound a range. Every
 * filter is nullable, so null marks a field the caller left unset.
 */
using Fentavan.ProductionScheduling.ProductionSolutions;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.WorkOrders
{
    public class GetWorkOrdersInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// A free-text filter, held separately from the field-specific filters below.
        /// </summary>
        public string? FilterText { get; set; }

        public string? SolutionNo { get; set; }

        public string? PlanNo { get; set; }

        public string? Wono { get; set; }

        public string? OrderId { get; set; }

        /// <summary>
        /// The status is a nullable enum here, so a query can omit it, unlike
        /// GetWorkOrderWithPropertiesInput, where status always has a value.
        /// </summary>
        public WonoStatus? Status { get; set; }

        public string? Handler { get; set; }

        /// <summary>
        /// Each end of a Min/Max pair is nullable on its own, so a caller can give only a lower or
        /// only an upper bound.
        /// </summary>
        public DateTime? ModifyDateMin { get; set; }

        public DateTime? ModifyDateMax { get; set; }

        public string? OperatePeople { get; set; }

        public int? LastOperationScanningQtyMin { get; set; }

        public int? LastOperationScanningQtyMax { get; set; }

        public string? ImportPartOptParams { get; set; }

        public string? ImportPartSawParams { get; set; }

        /// <summary>
        /// OldOperationId is an int on the work order types, so this range uses ints rather than a
        /// Guid like the OperationId filter below.
        /// </summary>
        public int? OldOperationIdMin { get; set; }

        public int? OldOperationIdMax { get; set; }

        public DateTime? StartTimeMin { get; set; }

        public DateTime? StartTimeMax { get; set; }

        public DateTime? EndTimeMin { get; set; }

        public DateTime? EndTimeMax { get; set; }

        public int? TotalCntMin { get; set; }

        public int? TotalCntMax { get; set; }

        public int? ScanCntMin { get; set; }

        public int? ScanCntMax { get; set; }

        public string? LastOperation { get; set; }

        public string? NextOperation { get; set; }

        public float? TotalAreaMin { get; set; }

        public float? TotalAreaMax { get; set; }

        public bool? IsNewWorkOrder { get; set; }

        public float? EdgeLengthMin { get; set; }

        public float? EdgeLengthMax { get; set; }

        public int? OperatorCntMin { get; set; }

        public int? OperatorCntMax { get; set; }

        public string? WorkOrderMatname { get; set; }

        public bool? IsDistribution { get; set; }

        public DateTime? LastOperationCompleteDateMin { get; set; }

        public DateTime? LastOperationCompleteDateMax { get; set; }

        public string? WorkOrderMachineName { get; set; }

        public DateTime? BatchOrdersDeliveryDateMin { get; set; }

        public DateTime? BatchOrdersDeliveryDateMax { get; set; }

        public string? SolutionConfigCode { get; set; }

        public string? SolutionConfigName { get; set; }

        /// <summary>
        /// These three Guid filters are nullable, unlike OperationId and ProductionBatchId in
        /// GetWorkOrderWithNavigationPropertiesInput.
        /// </summary>
        public Guid? ProductionBatchId { get; set; }

        public Guid? OperationId { get; set; }

        public Guid? MachineId { get; set; }

        public string? OPCode { get; set; }

        public string? TypeName { get; set; }
    }
}
