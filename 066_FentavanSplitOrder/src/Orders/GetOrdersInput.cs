/*
 * Adds order filters to the paging and sorting fields of PagedAndSortedResultRequestDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// Query of orders; a null filter is not applied.
    /// </summary>
    public class GetOrdersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public string OrderNo { get; set; }
        public string SalesOrderNo { get; set; }
        public string ParentOrderId { get; set; }
        public string DataAuditor { get; set; }
        public AuditStatus? AuditStatus { get; set; }
        /// <summary>
        /// StatusMin and StatusMax are separate bounds, so setting only one leaves the other end
        /// open.
        /// </summary>
        public int? StatusMin { get; set; }
        public int? StatusMax { get; set; }
        /// <summary>
        /// The creation date pair works the same way.
        /// </summary>
        public DateTime? dateCreateTimeMin { get; set; }
        public DateTime? dateCreateTimeMax { get; set; }
    }
}
