/*
 * Paged, sorted query for workshops, filtering by code, name and an optional factory id.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.WorkShops
{
    public class GetWorkShopsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string WSCode { get; set; }

        public string WSName { get; set; }

        public Guid? FactoryId { get; set; }

    }
}
