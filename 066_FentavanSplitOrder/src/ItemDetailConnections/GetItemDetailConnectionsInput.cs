/*
 * Paged, sorted query for item detail connections in which every filter is optional: LogDate is
 * given as a Min/Max pair, and ItemDetailId is nullable so it can be left unset, unlike in the
 * entity DTOs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailConnections
{
    public class GetItemDetailConnectionsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public string ArticeId { get; set; }
        public string PurchId { get; set; }
        public string ModuleKey { get; set; }
        public string FunctionKey { get; set; }
        public string Attrval { get; set; }
        public string Status { get; set; }
        public DateTime? LogDateMin { get; set; }
        public DateTime? LogDateMax { get; set; }
        public string Barcode { get; set; }
        public string AssemblyId { get; set; }
        public Guid? ItemDetailId { get; set; }
    }
}
