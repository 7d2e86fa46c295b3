/*
 * Holds one order item's texts, dimensions and count for creation, together with the parts created
 * with it as OrderItemDetailCreateDto, which is why the OrderItemDetails namespace is imported.
 * Each text field carries a StringLength limit taken from OrderItemConsts and checked by
 * DataAnnotations validation, while the numeric fields carry no check. Its property names match
 * OrderItemDto. The differences are that it has no Id, audit or OrderId fields, and it adds
 * ProductId and the part list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.OrderItemDetails;

namespace Fentavan.SplitOrder.OrderItems
{
    /// <summary>
    /// An order item to create with its order, as an import reads it from the source database or
    /// an Excel template (fields are set by name).
    /// </summary>
    public class OrderItemCreateDto
    {
        /// <summary>
        /// StringLength sets only a maximum, so null and empty strings pass validation and an item
        /// with no order number is not rejected here. The limit's value lives in OrderItemConsts.
        /// </summary>
        [StringLength(OrderItemConsts.OrderNameMaxLength)]
        public string OrderName { get; set; }
        [StringLength(OrderItemConsts.ProductNameMaxLength)]
        public string ProductName { get; set; }
        [StringLength(OrderItemConsts.ArtDescript1MaxLength)]
        public string ArtDescript1 { get; set; }
        [StringLength(OrderItemConsts.GroupnameMaxLength)]
        public string Groupname { get; set; }
        [StringLength(OrderItemConsts.PosstrMaxLength)]
        public string Posstr { get; set; }
        [StringLength(OrderItemConsts.ProductChecksumMaxLength)]
        public string ProductChecksum { get; set; }
        /// <summary>
        /// ProductInfo1 to ProductInfo15 each take their own constant, so changing one field's
        /// limit leaves the others as they are.
        /// </summary>
        [StringLength(OrderItemConsts.ProductInfo1MaxLength)]
        public string ProductInfo1 { get; set; }
        [StringLength(OrderItemConsts.ProductInfo2MaxLength)]
        public string ProductInfo2 { get; set; }
        [StringLength(OrderItemConsts.ProductInfo3MaxLength)]
        public string ProductInfo3 { get; set; }
        [StringLength(OrderItemConsts.ProductInfo4MaxLength)]
        public string ProductInfo4 { get; set; }
        [StringLength(OrderItemConsts.ProductInfo5MaxLength)]
        public string ProductInfo5 { get; set; }
        [StringLength(OrderItemConsts.ProductInfo6MaxLength)]
        public string ProductInfo6 { get; set; }
        [StringLength(OrderItemConsts.ProductInfo7MaxLength)]
        public string ProductInfo7 { get; set; }
        [StringLength(OrderItemConsts.ProductInfo8MaxLength)]
        public string ProductInfo8 { get; set; }
        [StringLength(OrderItemConsts.ProductInfo9MaxLength)]
        public string ProductInfo9 { get; set; }
        [StringLength(OrderItemConsts.ProductInfo10MaxLength)]
        public string ProductInfo10 { get; set; }
        [StringLength(OrderItemConsts.ProductInfo11MaxLength)]
        public string ProductInfo11 { get; set; }
        [StringLength(OrderItemConsts.ProductInfo12MaxLength)]
        public string ProductInfo12 { get; set; }
        [StringLength(OrderItemConsts.ProductInfo13MaxLength)]
        public string ProductInfo13 { get; set; }
        [StringLength(OrderItemConsts.ProductInfo14MaxLength)]
        public string ProductInfo14 { get; set; }
        [StringLength(OrderItemConsts.ProductInfo15MaxLength)]
        public string ProductInfo15 { get; set; }
        /// <summary>
        /// ArticlInfo1 to ArticlInfo10 follow the same pattern, with one constant per field.
        /// </summary>
        [StringLength(OrderItemConsts.ArticlInfo1MaxLength)]
        public string ArticlInfo1 { get; set; }
        [StringLength(OrderItemConsts.ArticlInfo2MaxLength)]
        public string ArticlInfo2 { get; set; }
        [StringLength(OrderItemConsts.ArticlInfo3MaxLength)]
        public string ArticlInfo3 { get; set; }
        [StringLength(OrderItemConsts.ArticlInfo4MaxLength)]
        public string ArticlInfo4 { get; set; }
        [StringLength(OrderItemConsts.ArticlInfo5MaxLength)]
        public string ArticlInfo5 { get; set; }
        [StringLength(OrderItemConsts.ArticlInfo6MaxLength)]
        public string ArticlInfo6 { get; set; }
        [StringLength(OrderItemConsts.ArticlInfo7MaxLength)]
        public string ArticlInfo7 { get; set; }
        [StringLength(OrderItemConsts.ArticlInfo8MaxLength)]
        public string ArticlInfo8 { get; set; }
        [StringLength(OrderItemConsts.ArticlInfo9MaxLength)]
        public string ArticlInfo9 { get; set; }
        [StringLength(OrderItemConsts.ArticlInfo10MaxLength)]
        public string ArticlInfo10 { get; set; }
        /// <summary>
        /// Artcalc1 to Artcalc3 are strings, not numbers, so any calculated value arrives as text
        /// and only its length is checked.
        /// </summary>
        [StringLength(OrderItemConsts.Artcalc1MaxLength)]
        public string Artcalc1 { get; set; }
        [StringLength(OrderItemConsts.Artcalc2MaxLength)]
        public string Artcalc2 { get; set; }
        [StringLength(OrderItemConsts.Artcalc3MaxLength)]
        public string Artcalc3 { get; set; }
        /// <summary>
        /// ContainerNumber is the last length-checked field, and nothing below it is validated.
        /// </summary>
        [StringLength(OrderItemConsts.ContainerNumberMaxLength)]
        public string ContainerNumber { get; set; }
        /// <summary>
        /// The three dimensions have no range check, so zero, negative, NaN or infinite floats all
        /// pass, and an unset dimension stays 0.
        /// </summary>
        public float ProductDepth { get; set; }
        public float ProductWidth { get; set; }
        public float ProductHeight { get; set; }
        /// <summary>
        /// Number is a plain int that defaults to 0, so a source that omits it gives an item with
        /// count 0 rather than a validation error.
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// The item's product as its parts name it (OrderItemDetailCreateDto.ProductId).
        /// </summary>
        public string ProductId { get; set; }

        /// <summary>
        /// The parts of this item, created with it.
        /// </summary>
        public List<OrderItemDetailCreateDto> OrderItemDetailCreateDtos { get; set; }
    }
}
