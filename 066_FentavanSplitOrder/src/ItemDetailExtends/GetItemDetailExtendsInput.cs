/*
 * Request for a paged, sorted list of item-detail extends. It carries a free-text filter, an order
 * id, five checksum filters and an optional order item detail id.
 */
using Fentavan.SplitOrder.ItemDetailExtends;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailExtends
{
    public class GetItemDetailExtendsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }
        public string CheckSum1 { get; set; }
        public string CheckSum2 { get; set; }
        public string CheckSum3 { get; set; }
        public string CheckSum4 { get; set; }
        public string CheckSum5 { get; set; }
        /// <summary>
        /// Nullable, so a request can leave the order item detail id out.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
    }
}
