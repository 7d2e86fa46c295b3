/*
 * Query filter for material requisition orders, adding optional criteria on top of ABP's paging
 * and sorting fields.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Warehouse.MaterialRequisitionOrder
{
    public class GetMaterialRequisitionOrderInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string RequisitionOrder { get; set; }
        public string OrderId { get; set; }
        public string RequisitionType { get; set; }
        /// <summary>
        /// IsAudit and IsOutBound are nullable, so a caller can leave either unset instead of
        /// forcing true or false.
        /// </summary>
        public bool? IsAudit { get; set; }
        public string Auditor { get; set; }
        /// <summary>
        /// AuditDate is a single date, not a Min/Max range like the date criteria in the other
        /// query inputs.
        /// </summary>
        public DateTime? AuditDate { get; set; }
        public string Reason { get; set; }
        public string Department { get; set; }
        public bool? IsOutBound { get; set; }
    }
}
