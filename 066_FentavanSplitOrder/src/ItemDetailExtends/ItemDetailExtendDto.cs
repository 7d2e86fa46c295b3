/*
 * Output shape for an item-detail extend. EntityDto adds only a Guid Id, without audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailExtends
{
    public class ItemDetailExtendDto : EntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string CheckSum1 { get; set; }
        public string CheckSum2 { get; set; }
        public string CheckSum3 { get; set; }
        public string CheckSum4 { get; set; }
        public string CheckSum5 { get; set; }
        /// <summary>
        /// Null when the extend carries no order item detail id.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
    }
}
