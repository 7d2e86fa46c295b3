/*
 * Query parameters for listing tracking cards. Paging and sorting come from the ABP base class,
 * and the nullable fields can be left out.
 */
using Volo.Abp.Application.Dtos;
using System;

#nullable enable

namespace Fentavan.StandardOrder.StandardTrackingCards
{
    public class GetStandardTrackingCardsInput : PagedAndSortedResultRequestDto
    {
        public string? FilterText { get; set; }

        public string? CardNumber { get; set; }

        public Guid? WorkOrderId { get; set; }

        public string? Wono { get; set; }

        public string? PlanNo { get; set; }

        public Guid? CurrentOperationId { get; set; }

        public string? CurrentOPCode { get; set; }

        public CardStatus? CardStatus { get; set; }

        public decimal? QuantityMin { get; set; }

        public decimal? QuantityMax { get; set; }

        /// <summary>
        /// Not nullable, unlike every other field here, so it always holds a value: the enum's zero
        /// value when unset.
        /// </summary>
        public CardType CardType { get; set; }

        public Guid? StandardQualityInspectionId { get; set; }

        public string? WSCode { get; set; }
    }
}
