/*
 * Paged, sorted query input for outbound orders, with text filters and a nullable audit flag,
 * audit date and outbound type.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Warehouse.OutboundOrder
{
    public class GetOutboundOrderInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OutboundOrderNum { get; set; }
        public string RequisitionType { get; set; }
        /// <summary>
        /// IsAudit is a bool?, so this filter has three states: true, false or not given.
        /// </summary>
        public bool? IsAudit { get; set; }
        public string Auditor { get; set; }
        public DateTime? AuditDate { get; set; }
        public string OrderId { get; set; }
        public OutBoundTypes? OutBoundType { get; set; }
    }
}
