/*
 * Query for the paged audit-design lists of GetListAsync and GetListWithSaleAsync. Paging and
 * sorting come from the base class, and the other properties are filters.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.AuditDesignss
{
    public class GetAuditDesignssInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string AuditDesignId { get; set; }
        public string AuditCode { get; set; }
        public AuditDesignsCustom? CustomEnum { get; set; }
        public AuditDesignsStatus? State { get; set; }
        public string AuditName { get; set; }
        public string SalesOrderNo { get; set; }
        public AuditDesignsType? Type { get; set; }
        public string OrderId { get; set; }
        public bool? IsDownload { get; set; }
        public string AuditOrderType { get; set; }
        /// <summary>
        /// SalesOrderId is a non-nullable Guid, unlike the other filters, so an unset value arrives
        /// as Guid.Empty instead of null.
        /// </summary>
        public Guid SalesOrderId { get; set; }
        public string Auditor { get; set; }
        /// <summary>
        /// IsWaitProcess is a filter with no matching field on AuditDesignsDto.
        /// </summary>
        public bool? IsWaitProcess { get; set; }
    }
}
