/*
 * Carries the paging and sorting fields inherited from ABP's paged-and-sorted base, plus filter
 * values for listing sales order parts.
 */
using System;

using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderParts
{
    public class GetSalesOrderPartInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// This is a non-nullable Guid, so an omitted value arrives as Guid.Empty rather than null.
        /// </summary>
        public Guid SalesOrderId { get; set; }

        public string OrderId { get; set; }
        public string Name { get; set; }
    }
}
