/*
 * Query input for listing info-history entries: paging and sorting from
 * PagedAndSortedResultRequestDto, a free-text filter, one string per text field and an optional
 * item detail id, any of which may be left unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderInfoHistories
{
    public class GetCatalogProductOrderInfoHistoriesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Barcode { get; set; }
        public string Creator { get; set; }
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
        public string OrderId { get; set; }

        public Guid? OrderItemDetailId { get; set; }
    }
}
