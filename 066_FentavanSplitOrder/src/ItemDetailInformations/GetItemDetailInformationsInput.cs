/*
 * Describes a paged, sorted query over item detail information records. The inherited base
 * supplies the skip count, page size and sorting text. Every other property is a nullable
 * criterion, so a caller sets only the ones it needs and the rest stay null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailInformations
{
    public class GetItemDetailInformationsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }
        /// <summary>
        /// Only ItemInfo1 through ItemInfo20 appear here, although the create and read DTOs carry
        /// sixty slots, and BarCode exists only on this query type.
        /// </summary>
        public string ItemInfo1 { get; set; }
        public string ItemInfo2 { get; set; }
        public string ItemInfo3 { get; set; }
        public string ItemInfo4 { get; set; }
        public string ItemInfo5 { get; set; }
        public string ItemInfo6 { get; set; }
        public string ItemInfo7 { get; set; }
        public string ItemInfo8 { get; set; }
        public string ItemInfo9 { get; set; }
        public string ItemInfo10 { get; set; }
        public string ItemInfo11 { get; set; }
        public string ItemInfo12 { get; set; }
        public string ItemInfo13 { get; set; }
        public string ItemInfo14 { get; set; }
        public string ItemInfo15 { get; set; }
        public string ItemInfo16 { get; set; }
        public string ItemInfo17 { get; set; }
        public string ItemInfo18 { get; set; }
        public string ItemInfo19 { get; set; }
        public string ItemInfo20 { get; set; }
        public string DrillDE { get; set; }
        public string BarCode { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        public string DrawPic { get; set; }
    }
}
