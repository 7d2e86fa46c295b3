/*
 * Carries paging, sorting and filters for a quote status list. Every filter except FilterText is
 * nullable, so each can be left unset.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SalesOrder.SalesOrderQuoteStatuses
{
    public class GetSalesOrderQuoteStatusesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? SalesOrderId { get; set; }

        public Guid? AssignUserId { get; set; }

        public QuotStatus? QuoteStatus { get; set; }
        public Guid? OrderId { get; set; }
    }
}
