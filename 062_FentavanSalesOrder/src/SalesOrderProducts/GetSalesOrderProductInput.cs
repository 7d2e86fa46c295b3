/*
 * Carries the paging, sorting and filter values for a product list query and holds no logic; ABP's
 * PagedAndSortedResultRequestDto base adds SkipCount, MaxResultCount and Sorting.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SalesOrder.SalesOrderProducts
{
    public class GetSalesOrderProductInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// This value is non-nullable, so a caller that omits it sends Guid.Empty rather than null,
        /// unlike the string filters, which stay null.
        /// </summary>
        public Guid SalesOrderId { get; set; }

        public string OrderId { get; set; }

        public string Name { get; set; }

        public string MaterialName { get; set; }

        public string ProductType { get; set; }

        public string Decompose { get; set; }

        public string Auditor { get; set; }

        public string DoorType { get; set; }

        public string IsDecompose { get; set; }

        public string IsAuditor { get; set; }

        public string ProductCode { get; set; }

        public string ErpCode { get; set; }

        public string StockCode { get; set; }

        public string WorkshopCode { get; set; }

        public string MaterialCode { get; set; }

        /// <summary>
        /// The only nullable bool in this class, so it has three states: true, false, or null when
        /// not sent.
        /// </summary>
        public bool? IsPackage { get; set; }
    }
}
