/*
 * Paged, sorted filter for tracking-card detail queries, with nullable id filters and nullable
 * ranges on quantity and sequence number.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.StandardTrackingCardDetails
{
    public class GetStandardTrackingCardDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Description { get; set; }

        public Guid? OrderItemDetailId { get; set; }
        public decimal? QuantityMin { get; set; }
        public decimal? QuantityMax { get; set; }

        public string CardNumber { get; set; }

        public Guid? StandardTrackingCardId { get; set; }

        public Guid? StandardOrderUnitId { get; set; }

        public Guid? StandardWorkOrderDetailId { get; set; }

        /// <summary>
        /// Either bound may be set alone, since both are nullable.
        /// </summary>
        public int? SequenceNoMin { get; set; }
        public int? SequenceNoMax { get; set; }

        /// <summary>
        /// Text filter on the source batch, which the input DTOs cap at 50 characters.
        /// </summary>
        public string SourceBatchNo { get; set; }

    }
}
