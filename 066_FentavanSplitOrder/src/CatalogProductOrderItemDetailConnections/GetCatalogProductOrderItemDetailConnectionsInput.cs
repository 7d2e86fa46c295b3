/*
 * Query input for listing item detail connection records: paging and sorting from
 * PagedAndSortedResultRequestDto, a free-text filter, one string per text field, a pair of dates
 * for LogDate and an optional item detail id. Any criterion can be left unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailConnections
{
    public class GetCatalogProductOrderItemDetailConnectionsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ArticeId { get; set; }
        public string AssemblyId { get; set; }
        public string Attrval { get; set; }
        public string Barcode { get; set; }
        public string FunctionKey { get; set; }
        /// <summary>
        /// LogDateMin and LogDateMax are nullable DateTime values, so either one can be set alone.
        /// </summary>
        public DateTime? LogDateMin { get; set; }
        public DateTime? LogDateMax { get; set; }
        public string ModuleKey { get; set; }
        public string OrderId { get; set; }
        public string PurchId { get; set; }
        public string Status { get; set; }

        public Guid? CatalogProductOrderItemDetailId { get; set; }
    }
}
