/*
 * Carries list query input for extend records: paging and sorting come from ABP's
 * PagedAndSortedResultRequestDto, while FilterText and the per-field properties hold optional
 * search values.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailExtends
{
    public class GetCatalogProductOrderItemDetailExtendsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string CheckSum1 { get; set; }
        public string CheckSum2 { get; set; }
        public string CheckSum3 { get; set; }
        public string CheckSum4 { get; set; }
        public string CheckSum5 { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// Nullable, so a query can leave the detail link unset.
        /// </summary>
        public Guid? CatalogProductOrderItemDetailId { get; set; }
    }
}
