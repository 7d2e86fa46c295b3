/*
 * Carries the values for creating one engineer order item. Every member is optional: each string
 * is checked only against its EngineerOrderItemConsts length limit, and null or empty text passes,
 * so a request with no fields set still validates. EngineerOrderItemUpdateDto declares the same
 * properties with the same limits, and EngineerOrderItemDto returns them. A field added here
 * therefore has to be added to both of those types before it can be updated or read back.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.EngineerOrderItems
{
    /// <summary>
    /// Input for creating an engineer order item; string lengths as EngineerOrderItemConsts.
    /// </summary>
    public class EngineerOrderItemCreateDto
    {
        /// <summary>
        /// A value one character over Artcalc1MaxLength fails validation rather than being
        /// truncated. Each Artcalc, ArticlInfo and ProductInfo field is checked against its own
        /// constant.
        /// </summary>
        [StringLength(EngineerOrderItemConsts.Artcalc1MaxLength)]
        public string Artcalc1 { get; set; }
        [StringLength(EngineerOrderItemConsts.Artcalc2MaxLength)]
        public string Artcalc2 { get; set; }
        [StringLength(EngineerOrderItemConsts.Artcalc3MaxLength)]
        public string Artcalc3 { get; set; }
        [StringLength(EngineerOrderItemConsts.ArtDescript1MaxLength)]
        public string ArtDescript1 { get; set; }
        [StringLength(EngineerOrderItemConsts.ArticlInfo1MaxLength)]
        public string ArticlInfo1 { get; set; }
        /// <summary>
        /// The ArticlInfo fields are declared in text order, with ArticlInfo10 right after
        /// ArticlInfo1, and ProductInfo follows the same pattern. Binding goes by name, so this
        /// order does not affect which value lands where.
        /// </summary>
        [StringLength(EngineerOrderItemConsts.ArticlInfo10MaxLength)]
        public string ArticlInfo10 { get; set; }
        [StringLength(EngineerOrderItemConsts.ArticlInfo2MaxLength)]
        public string ArticlInfo2 { get; set; }
        [StringLength(EngineerOrderItemConsts.ArticlInfo3MaxLength)]
        public string ArticlInfo3 { get; set; }
        [StringLength(EngineerOrderItemConsts.ArticlInfo4MaxLength)]
        public string ArticlInfo4 { get; set; }
        [StringLength(EngineerOrderItemConsts.ArticlInfo5MaxLength)]
        public string ArticlInfo5 { get; set; }
        [StringLength(EngineerOrderItemConsts.ArticlInfo6MaxLength)]
        public string ArticlInfo6 { get; set; }
        [StringLength(EngineerOrderItemConsts.ArticlInfo7MaxLength)]
        public string ArticlInfo7 { get; set; }
        [StringLength(EngineerOrderItemConsts.ArticlInfo8MaxLength)]
        public string ArticlInfo8 { get; set; }
        [StringLength(EngineerOrderItemConsts.ArticlInfo9MaxLength)]
        public string ArticlInfo9 { get; set; }
        [StringLength(EngineerOrderItemConsts.GroupnameMaxLength)]
        public string Groupname { get; set; }
        /// <summary>
        /// OrderId is length-limited text kept separately from the Guid EngineerOrderId at the end.
        /// Nothing in this type keeps the two consistent.
        /// </summary>
        [StringLength(EngineerOrderItemConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        [StringLength(EngineerOrderItemConsts.PosstrMaxLength)]
        public string Posstr { get; set; }
        [StringLength(EngineerOrderItemConsts.ProductChecksumMaxLength)]
        public string ProductChecksum { get; set; }
        [StringLength(EngineerOrderItemConsts.ProductInfo1MaxLength)]
        public string ProductInfo1 { get; set; }
        [StringLength(EngineerOrderItemConsts.ProductInfo10MaxLength)]
        public string ProductInfo10 { get; set; }
        [StringLength(EngineerOrderItemConsts.ProductInfo11MaxLength)]
        public string ProductInfo11 { get; set; }
        [StringLength(EngineerOrderItemConsts.ProductInfo12MaxLength)]
        public string ProductInfo12 { get; set; }
        [StringLength(EngineerOrderItemConsts.ProductInfo13MaxLength)]
        public string ProductInfo13 { get; set; }
        [StringLength(EngineerOrderItemConsts.ProductInfo14MaxLength)]
        public string ProductInfo14 { get; set; }
        [StringLength(EngineerOrderItemConsts.ProductInfo15MaxLength)]
        public string ProductInfo15 { get; set; }
        [StringLength(EngineerOrderItemConsts.ProductInfo2MaxLength)]
        public string ProductInfo2 { get; set; }
        [StringLength(EngineerOrderItemConsts.ProductInfo3MaxLength)]
        public string ProductInfo3 { get; set; }
        [StringLength(EngineerOrderItemConsts.ProductInfo4MaxLength)]
        public string ProductInfo4 { get; set; }
        [StringLength(EngineerOrderItemConsts.ProductInfo5MaxLength)]
        public string ProductInfo5 { get; set; }
        [StringLength(EngineerOrderItemConsts.ProductInfo6MaxLength)]
        public string ProductInfo6 { get; set; }
        [StringLength(EngineerOrderItemConsts.ProductInfo7MaxLength)]
        public string ProductInfo7 { get; set; }
        [StringLength(EngineerOrderItemConsts.ProductInfo8MaxLength)]
        public string ProductInfo8 { get; set; }
        [StringLength(EngineerOrderItemConsts.ProductInfo9MaxLength)]
        public string ProductInfo9 { get; set; }
        [StringLength(EngineerOrderItemConsts.ProductNameMaxLength)]
        public string ProductName { get; set; }
        /// <summary>
        /// Nullable Guid with no attribute, so an item can be created without a link to an engineer
        /// order. Validation does not require it or check it against OrderId.
        /// </summary>
        public Guid? EngineerOrderId { get; set; }
    }
}
