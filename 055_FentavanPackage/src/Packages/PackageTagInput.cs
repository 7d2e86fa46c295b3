/*
 * Paged and sorted request for package tags by order, sales order or package code; IsSalesOrder is
 * a plain bool and is false when omitted.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.Packages
{
    public class PackageTagInput : PagedAndSortedResultRequestDto
    {
        public string OrderId { get; set; }

        public string SalesOrderId { get; set; }
        public string PackageCode { get; set; }

        public bool IsSalesOrder { get; set; }
    }
}
