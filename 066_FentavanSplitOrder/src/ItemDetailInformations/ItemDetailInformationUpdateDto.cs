/*
 * Update input for an item detail information record, plus a wrapper that pairs the record's
 * output DTO with its order item detail. The update class holds an order id, sixty free-text item
 * info slots, a DrillDE value, an optional order item detail id and a DrawPic string. The length
 * limits come from data-annotation attributes and are checked when the input is validated. No
 * field is marked Required. The wrapper has no logic and only holds two DTOs side by side for a
 * caller to fill.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Validation.StringValues;

namespace Fentavan.SplitOrder.ItemDetailInformations
{
    /// <summary>
    /// Implements IItemDetailInformation, so code written against that interface can take this
    /// update input directly.
    /// </summary>
    public class ItemDetailInformationUpdateDto : IItemDetailInformation
    {
        /// <summary>
        /// Unlike the extend and history DTOs, OrderId has no Required attribute here. A null or
        /// empty order id therefore passes validation, and only a value longer than 30 characters
        /// is rejected.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// Each of the sixty ItemInfo slots below is capped at 200 characters and may be null.
        /// Filled to the limit, they hold 60 × 200 = 12,000 characters in total.
        /// </summary>
        [StringLength(200)]
        public string ItemInfo1 { get; set; }
        [StringLength(200)]
        public string ItemInfo2 { get; set; }
        [StringLength(200)]
        public string ItemInfo3 { get; set; }
        [StringLength(200)]
        public string ItemInfo4 { get; set; }
        [StringLength(200)]
        public string ItemInfo5 { get; set; }
        [StringLength(200)]
        public string ItemInfo6 { get; set; }
        [StringLength(200)]
        public string ItemInfo7 { get; set; }
        [StringLength(200)]
        public string ItemInfo8 { get; set; }
        [StringLength(200)]
        public string ItemInfo9 { get; set; }
        [StringLength(200)]
        public string ItemInfo10 { get; set; }
        [StringLength(200)]
        public string ItemInfo11 { get; set; }
        [StringLength(200)]
        public string ItemInfo12 { get; set; }
        [StringLength(200)]
        public string ItemInfo13 { get; set; }
        [StringLength(200)]
        public string ItemInfo14 { get; set; }
        [StringLength(200)]
        public string ItemInfo15 { get; set; }
        [StringLength(200)]
        public string ItemInfo16 { get; set; }
        [StringLength(200)]
        public string ItemInfo17 { get; set; }
        [StringLength(200)]
        public string ItemInfo18 { get; set; }
        [StringLength(200)]
        public string ItemInfo19 { get; set; }
        [StringLength(200)]
        public string ItemInfo20 { get; set; }
        [StringLength(200)]
        public string ItemInfo21 { get; set; }
        [StringLength(200)]
        public string ItemInfo22 { get; set; }
        [StringLength(200)]
        public string ItemInfo23 { get; set; }
        [StringLength(200)]
        public string ItemInfo24 { get; set; }
        [StringLength(200)]
        public string ItemInfo25 { get; set; }
        [StringLength(200)]
        public string ItemInfo26 { get; set; }
        [StringLength(200)]
        public string ItemInfo27 { get; set; }
        [StringLength(200)]
        public string ItemInfo28 { get; set; }
        [StringLength(200)]
        public string ItemInfo29 { get; set; }
        [StringLength(200)]
        public string ItemInfo30 { get; set; }
        [StringLength(200)]
        public string ItemInfo31 { get; set; }
        [StringLength(200)]
        public string ItemInfo32 { get; set; }
        [StringLength(200)]
        public string ItemInfo33 { get; set; }
        [StringLength(200)]
        public string ItemInfo34 { get; set; }
        [StringLength(200)]
        public string ItemInfo35 { get; set; }
        [StringLength(200)]
        public string ItemInfo36 { get; set; }
        [StringLength(200)]
        public string ItemInfo37 { get; set; }
        [StringLength(200)]
        public string ItemInfo38 { get; set; }
        [StringLength(200)]
        public string ItemInfo39 { get; set; }
        [StringLength(200)]
        public string ItemInfo40 { get; set; }
        [StringLength(200)]
        public string ItemInfo41 { get; set; }
        [StringLength(200)]
        public string ItemInfo42 { get; set; }
        [StringLength(200)]
        public string ItemInfo43 { get; set; }
        [StringLength(200)]
        public string ItemInfo44 { get; set; }
        [StringLength(200)]
        public string ItemInfo45 { get; set; }
        [StringLength(200)]
        public string ItemInfo46 { get; set; }
        [StringLength(200)]
        public string ItemInfo47 { get; set; }
        [StringLength(200)]
        public string ItemInfo48 { get; set; }
        [StringLength(200)]
        public string ItemInfo49 { get; set; }
        [StringLength(200)]
        public string ItemInfo50 { get; set; }
        [StringLength(200)]
        public string ItemInfo51 { get; set; }
        [StringLength(200)]
        public string ItemInfo52 { get; set; }
        [StringLength(200)]
        public string ItemInfo53 { get; set; }
        [StringLength(200)]
        public string ItemInfo54 { get; set; }
        [StringLength(200)]
        public string ItemInfo55 { get; set; }
        [StringLength(200)]
        public string ItemInfo56 { get; set; }
        [StringLength(200)]
        public string ItemInfo57 { get; set; }
        [StringLength(200)]
        public string ItemInfo58 { get; set; }
        [StringLength(200)]
        public string ItemInfo59 { get; set; }
        [StringLength(200)]
        public string ItemInfo60 { get; set; }
        /// <summary>
        /// DrillDE has its own, shorter cap of 80 characters.
        /// </summary>
        [StringLength(80)]
        public string DrillDE { get; set; }
        /// <summary>
        /// Nullable and unvalidated, so an update may leave the order item detail id unset.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        /// <summary>
        /// DrawPic has no StringLength attribute, so validation puts no limit on its length.
        /// </summary>
        public string DrawPic { get; set; }
    }
    /// <summary>
    /// Pairs an item detail information output DTO with its order item detail DTO. Both are plain
    /// settable properties, and either may be left null.
    /// </summary>
    public class ItemDetailInformationWithNavigationPropertiesDto
    {

        public ItemDetailInformationDto ItemDetailInformation { get; set; }
        /// <summary>
        /// Referenced through the OrderItemDetails namespace relative to Fentavan.SplitOrder, since
        /// the file has no using directive for it.
        /// </summary>
        public OrderItemDetails.OrderItemDetailDto OrderItemDetail { get; set; }

    }
}
