/*
 * Holds one standard order item to create, with its details, as an element of
 * StandardOrderCreateDto.StandardOrderItemCreateDtos. The string fields carry StringLength caps
 * taken from StandardOrderItemConsts, while ProductId, the three product sizes and Number carry
 * none. Since the import sets fields by name, renaming a property changes which source column or
 * template field fills it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fentavan.EngineeringOrder.StandardOrderItemDetails;

namespace Fentavan.EngineeringOrder.StandardOrderItems
{
    /// <summary>
    /// A standard order item to create with its details, as an import reads it from the source
    /// database or an Excel template (fields are set by name).
    /// </summary>
    public class StandardOrderItemCreateDto
    {
        /// <summary>
        /// StringLength caps only the maximum and lets null pass, and no property here is Required,
        /// so any string may be absent. The cap is checked only when DataAnnotations validation
        /// runs on this object; deserialising it from the import's JSON does not check it on its
        /// own.
        /// </summary>
        [StringLength(StandardOrderItemConsts.Artcalc1MaxLength)]
        public string Artcalc1 { get; set; }
        [StringLength(StandardOrderItemConsts.Artcalc2MaxLength)]
        public string Artcalc2 { get; set; }
        [StringLength(StandardOrderItemConsts.Artcalc3MaxLength)]
        public string Artcalc3 { get; set; }
        [StringLength(StandardOrderItemConsts.ArtDescript1MaxLength)]
        public string ArtDescript1 { get; set; }
        [StringLength(StandardOrderItemConsts.ArticlInfo1MaxLength)]
        public string ArticlInfo1 { get; set; }
        [StringLength(StandardOrderItemConsts.ArticlInfo10MaxLength)]
        public string ArticlInfo10 { get; set; }
        [StringLength(StandardOrderItemConsts.ArticlInfo2MaxLength)]
        public string ArticlInfo2 { get; set; }
        [StringLength(StandardOrderItemConsts.ArticlInfo3MaxLength)]
        public string ArticlInfo3 { get; set; }
        [StringLength(StandardOrderItemConsts.ArticlInfo4MaxLength)]
        public string ArticlInfo4 { get; set; }
        [StringLength(StandardOrderItemConsts.ArticlInfo5MaxLength)]
        public string ArticlInfo5 { get; set; }
        [StringLength(StandardOrderItemConsts.ArticlInfo6MaxLength)]
        public string ArticlInfo6 { get; set; }
        [StringLength(StandardOrderItemConsts.ArticlInfo7MaxLength)]
        public string ArticlInfo7 { get; set; }
        [StringLength(StandardOrderItemConsts.ArticlInfo8MaxLength)]
        public string ArticlInfo8 { get; set; }
        [StringLength(StandardOrderItemConsts.ArticlInfo9MaxLength)]
        public string ArticlInfo9 { get; set; }
        [StringLength(StandardOrderItemConsts.GroupnameMaxLength)]
        public string Groupname { get; set; }
        /// <summary>
        /// Holds the id of the order the item belongs to, the value
        /// GetStandardOrderItemsInput.OrderName filters items by.
        /// </summary>
        [StringLength(StandardOrderItemConsts.OrderNameMaxLength)]
        public string OrderName { get; set; }
        [StringLength(StandardOrderItemConsts.PosstrMaxLength)]
        public string Posstr { get; set; }
        [StringLength(StandardOrderItemConsts.ProductChecksumMaxLength)]
        public string ProductChecksum { get; set; }
        [StringLength(StandardOrderItemConsts.ProductInfo1MaxLength)]
        public string ProductInfo1 { get; set; }
        [StringLength(StandardOrderItemConsts.ProductInfo10MaxLength)]
        public string ProductInfo10 { get; set; }
        [StringLength(StandardOrderItemConsts.ProductInfo11MaxLength)]
        public string ProductInfo11 { get; set; }
        [StringLength(StandardOrderItemConsts.ProductInfo12MaxLength)]
        public string ProductInfo12 { get; set; }
        [StringLength(StandardOrderItemConsts.ProductInfo13MaxLength)]
        public string ProductInfo13 { get; set; }
        [StringLength(StandardOrderItemConsts.ProductInfo14MaxLength)]
        public string ProductInfo14 { get; set; }
        [StringLength(StandardOrderItemConsts.ProductInfo15MaxLength)]
        public string ProductInfo15 { get; set; }
        [StringLength(StandardOrderItemConsts.ProductInfo2MaxLength)]
        public string ProductInfo2 { get; set; }
        [StringLength(StandardOrderItemConsts.ProductInfo3MaxLength)]
        public string ProductInfo3 { get; set; }
        [StringLength(StandardOrderItemConsts.ProductInfo4MaxLength)]
        public string ProductInfo4 { get; set; }
        [StringLength(StandardOrderItemConsts.ProductInfo5MaxLength)]
        public string ProductInfo5 { get; set; }
        [StringLength(StandardOrderItemConsts.ProductInfo6MaxLength)]
        public string ProductInfo6 { get; set; }
        [StringLength(StandardOrderItemConsts.ProductInfo7MaxLength)]
        public string ProductInfo7 { get; set; }
        [StringLength(StandardOrderItemConsts.ProductInfo8MaxLength)]
        public string ProductInfo8 { get; set; }
        [StringLength(StandardOrderItemConsts.ProductInfo9MaxLength)]
        public string ProductInfo9 { get; set; }
        [StringLength(StandardOrderItemConsts.ProductNameMaxLength)]
        public string ProductName { get; set; }
        /// <summary>
        /// The only string without a StringLength, so any length passes validation.
        /// </summary>
        public string ProductId { get; set; }
        /// <summary>
        /// The sizes and Number are value types with no Required, so a source row that omits them
        /// gives 0 rather than a validation error.
        /// </summary>
        public float ProductDepth { get; set; }
        public float ProductWidth { get; set; }
        public float ProductHeight { get; set; }
        public int Number { get; set; }
        /// <summary>
        /// Not initialised, so it is null unless the import fills it; code walking the details
        /// should treat null as an item without details.
        /// </summary>
        public List<StandardOrderItemDetailCreateDto> StandardOrderItemDetailCreateDtos { get; set; }
    }
}
