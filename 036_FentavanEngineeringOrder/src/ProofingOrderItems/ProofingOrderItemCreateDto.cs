/*
 * Carries one proofing order item together with the detail rows to create under it, so a single
 * call hands over the item and its children at once. Each string field has a StringLength limit
 * read from its own ProofingOrderItemConsts constant, and data-annotation validation checks it. A
 * null string passes that check. ProductId and the numeric fields have no attribute, so nothing at
 * this layer checks them.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fentavan.EngineeringOrder.ProofingOrderItemDetails;

namespace Fentavan.EngineeringOrder.ProofingOrderItems
{
    /// <summary>
    /// A proofing order item to create with its details.
    /// </summary>
    public class ProofingOrderItemCreateDto
    {
        /// <summary>
        /// The limit is the constant itself, so changing a width in ProofingOrderItemConsts changes
        /// this check without any edit to this class.
        /// </summary>
        [StringLength(ProofingOrderItemConsts.Artcalc1MaxLength)]
        public string Artcalc1 { get; set; }
        [StringLength(ProofingOrderItemConsts.Artcalc2MaxLength)]
        public string Artcalc2 { get; set; }
        [StringLength(ProofingOrderItemConsts.Artcalc3MaxLength)]
        public string Artcalc3 { get; set; }
        [StringLength(ProofingOrderItemConsts.ArtDescript1MaxLength)]
        public string ArtDescript1 { get; set; }
        /// <summary>
        /// ArticlInfo1 to ArticlInfo10 and ProductInfo1 to ProductInfo15 are declared in text order
        /// (1, 10, 11, … 2), not numeric order, and each pairs with its own MaxLength constant.
        /// </summary>
        [StringLength(ProofingOrderItemConsts.ArticlInfo1MaxLength)]
        public string ArticlInfo1 { get; set; }
        [StringLength(ProofingOrderItemConsts.ArticlInfo10MaxLength)]
        public string ArticlInfo10 { get; set; }
        [StringLength(ProofingOrderItemConsts.ArticlInfo2MaxLength)]
        public string ArticlInfo2 { get; set; }
        [StringLength(ProofingOrderItemConsts.ArticlInfo3MaxLength)]
        public string ArticlInfo3 { get; set; }
        [StringLength(ProofingOrderItemConsts.ArticlInfo4MaxLength)]
        public string ArticlInfo4 { get; set; }
        [StringLength(ProofingOrderItemConsts.ArticlInfo5MaxLength)]
        public string ArticlInfo5 { get; set; }
        [StringLength(ProofingOrderItemConsts.ArticlInfo6MaxLength)]
        public string ArticlInfo6 { get; set; }
        [StringLength(ProofingOrderItemConsts.ArticlInfo7MaxLength)]
        public string ArticlInfo7 { get; set; }
        [StringLength(ProofingOrderItemConsts.ArticlInfo8MaxLength)]
        public string ArticlInfo8 { get; set; }
        [StringLength(ProofingOrderItemConsts.ArticlInfo9MaxLength)]
        public string ArticlInfo9 { get; set; }
        [StringLength(ProofingOrderItemConsts.GroupnameMaxLength)]
        public string Groupname { get; set; }
        [StringLength(ProofingOrderItemConsts.OrderNameMaxLength)]
        public string OrderName { get; set; }
        [StringLength(ProofingOrderItemConsts.PosstrMaxLength)]
        public string Posstr { get; set; }
        [StringLength(ProofingOrderItemConsts.ProductChecksumMaxLength)]
        public string ProductChecksum { get; set; }
        [StringLength(ProofingOrderItemConsts.ProductInfo1MaxLength)]
        public string ProductInfo1 { get; set; }
        [StringLength(ProofingOrderItemConsts.ProductInfo10MaxLength)]
        public string ProductInfo10 { get; set; }
        [StringLength(ProofingOrderItemConsts.ProductInfo11MaxLength)]
        public string ProductInfo11 { get; set; }
        [StringLength(ProofingOrderItemConsts.ProductInfo12MaxLength)]
        public string ProductInfo12 { get; set; }
        [StringLength(ProofingOrderItemConsts.ProductInfo13MaxLength)]
        public string ProductInfo13 { get; set; }
        [StringLength(ProofingOrderItemConsts.ProductInfo14MaxLength)]
        public string ProductInfo14 { get; set; }
        [StringLength(ProofingOrderItemConsts.ProductInfo15MaxLength)]
        public string ProductInfo15 { get; set; }
        [StringLength(ProofingOrderItemConsts.ProductInfo2MaxLength)]
        public string ProductInfo2 { get; set; }
        [StringLength(ProofingOrderItemConsts.ProductInfo3MaxLength)]
        public string ProductInfo3 { get; set; }
        [StringLength(ProofingOrderItemConsts.ProductInfo4MaxLength)]
        public string ProductInfo4 { get; set; }
        [StringLength(ProofingOrderItemConsts.ProductInfo5MaxLength)]
        public string ProductInfo5 { get; set; }
        [StringLength(ProofingOrderItemConsts.ProductInfo6MaxLength)]
        public string ProductInfo6 { get; set; }
        [StringLength(ProofingOrderItemConsts.ProductInfo7MaxLength)]
        public string ProductInfo7 { get; set; }
        [StringLength(ProofingOrderItemConsts.ProductInfo8MaxLength)]
        public string ProductInfo8 { get; set; }
        [StringLength(ProofingOrderItemConsts.ProductInfo9MaxLength)]
        public string ProductInfo9 { get; set; }
        [StringLength(ProofingOrderItemConsts.ProductNameMaxLength)]
        public string ProductName { get; set; }
        /// <summary>
        /// ProductId has no StringLength, unlike ProductName above it, so a value of any length
        /// passes validation here.
        /// </summary>
        public string ProductId { get; set; }
        /// <summary>
        /// The three sizes and Number are value types, so an omitted field binds as 0 rather than
        /// null, and a missing size looks the same as a size of zero.
        /// </summary>
        public float ProductDepth { get; set; }
        public float ProductWidth { get; set; }
        public float ProductHeight { get; set; }
        public int Number { get; set; }
        /// <summary>
        /// The list is not initialised here. It stays null when the caller leaves it out, and an
        /// empty list creates an item with no details.
        /// </summary>
        public List<ProofingOrderItemDetailCreateDto> ProofingOrderItemDetailCreateDtos { get; set; }
    }
}
