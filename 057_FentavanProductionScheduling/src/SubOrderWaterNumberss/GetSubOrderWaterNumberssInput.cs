/*
 * Paged and sorted query input for SubOrderWaterNumbers records, with free text and an optional
 * Single filter.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.ProductionScheduling.SubOrderWaterNumberss
{
    public class GetSubOrderWaterNumberssInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Single { get; set; }
    }
}
