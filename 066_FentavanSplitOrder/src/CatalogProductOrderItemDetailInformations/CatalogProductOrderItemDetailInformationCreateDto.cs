/*
 * Carries input for creating an information record tied to an order: a DrawPic string, DrillDE,
 * sixty ItemInfo text slots numbered 1 to 60, an order id and an optional detail Guid. Every
 * string except DrawPic is capped by StringLength, which counts characters and lets null pass, and
 * no property is marked Required, so every field is optional. The update DTO repeats these fields
 * and limits, so the two classes must be changed together.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailInformations
{
    public class CatalogProductOrderItemDetailInformationCreateDto
    {
        /// <summary>
        /// DrawPic has no length attribute, so validation accepts a string of any length here,
        /// unlike the 200-character cap on DrillDE and the ItemInfo slots.
        /// </summary>
        public string DrawPic { get; set; }
        /// <summary>
        /// The maximum is inclusive: a 200-character value passes and a 201-character value fails
        /// validation.
        /// </summary>
        [StringLength(200)]
        public string DrillDE { get; set; }
        /// <summary>
        /// The ItemInfo properties are declared in text order of their names (1, 10 to 19, 2, 20 to
        /// 29 and so on), not numeric order, so search by name when adding or checking a slot.
        /// </summary>
        [StringLength(200)]
        public string ItemInfo1 { get; set; }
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
        public string ItemInfo2 { get; set; }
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
        public string ItemInfo3 { get; set; }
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
        public string ItemInfo4 { get; set; }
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
        public string ItemInfo5 { get; set; }
        /// <summary>
        /// Each ItemInfo slot is checked on its own: setting one does not require any other, and a
        /// null slot passes validation.
        /// </summary>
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
        public string ItemInfo6 { get; set; }
        [StringLength(200)]
        public string ItemInfo60 { get; set; }
        [StringLength(200)]
        public string ItemInfo7 { get; set; }
        [StringLength(200)]
        public string ItemInfo8 { get; set; }
        /// <summary>
        /// ItemInfo9 comes last only because of the text ordering; numerically the highest slot is
        /// ItemInfo60 above.
        /// </summary>
        [StringLength(200)]
        public string ItemInfo9 { get; set; }
        /// <summary>
        /// Unlike the extend create DTO, OrderId here has no Required attribute, so null or empty
        /// passes validation and only values over 30 characters fail.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// Nullable Guid, so a record can be created without naming a detail record.
        /// </summary>
        public Guid? CatalogProductOrderItemDetailId { get; set; }
    }
}
