/*
 * Query parameters for listing tracking-card process records. The ABP base class adds SkipCount,
 * MaxResultCount and Sorting. Every field here is optional, so a caller can leave it unset. Text
 * fields, ids and the enum are nullable. Quantities, times and sequence numbers come as Min/Max
 * pairs.
 */
using Volo.Abp.Application.Dtos;
using System;

#nullable enable

namespace Fentavan.StandardOrder.StandardTrackingCardProcessRecords
{
    public class GetStandardTrackingCardProcessRecordsInput : PagedAndSortedResultRequestDto
    {
        public string? FilterText { get; set; }

        public Guid? TrackingCardId { get; set; }

        public string? CardNumber { get; set; }

        public Guid? OperationId { get; set; }

        public string? OPCode { get; set; }

        public Guid? MachineId { get; set; }

        public string? MDCode { get; set; }

        public DateTime? StartTimeMin { get; set; }

        public DateTime? StartTimeMax { get; set; }

        public DateTime? EndTimeMin { get; set; }

        public DateTime? EndTimeMax { get; set; }

        public CardProcessResult? CardProcessResult { get; set; }

        public string? Remark { get; set; }

        public decimal? InputQuantityMin { get; set; }

        public decimal? InputQuantityMax { get; set; }

        public decimal? OutputQuantityMin { get; set; }

        public decimal? OutputQuantityMax { get; set; }

        public decimal? RejectQuantityMin { get; set; }

        public decimal? RejectQuantityMax { get; set; }

        public Guid? WorkOrderId { get; set; }

        public string? Wono { get; set; }

        public string? PlanNo { get; set; }

        public string? Handler { get; set; }

        public int? SequenceNoMin { get; set; }

        public int? SequenceNoMax { get; set; }

        public Guid? OrderItemDetailId { get; set; }

        /// <summary>
        /// Declared without ?, unlike the other text fields in this nullable-enabled file. Nothing
        /// here assigns it, so it still starts as null.
        /// </summary>
        public string QuantitativeCode { get; set; }

        public DateTime? PlanEndTimeMin { get; set; }
        public DateTime? PlanEndTimeMax { get; set; }
        /// <summary>
        /// Same as QuantitativeCode: non-nullable by declaration but null until a caller sets it.
        /// </summary>
        public string LanguageCode { get; set; }
    }
}
