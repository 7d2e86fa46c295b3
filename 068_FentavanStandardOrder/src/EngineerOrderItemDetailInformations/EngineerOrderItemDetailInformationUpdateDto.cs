/*
 * Takes the text fields used to change an existing record, with the same properties and the same
 * per-field constants as the create input, so a limit changed in
 * EngineerOrderItemDetailInformationConsts applies to both. The type holds no Id, so which record
 * is changed has to come with the call, separately from this body. Every string has only a maximum
 * length, none is Required, and null and empty strings pass validation. This type does not itself
 * say whether a null property clears or keeps the stored value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.EngineerOrderItemDetailInformations
{
    /// <summary>
    /// Input for updating the information texts of a part; string lengths as
    /// EngineerOrderItemDetailInformationConsts.
    /// </summary>
    public class EngineerOrderItemDetailInformationUpdateDto
    {
        /// <summary>
        /// DrillDE's limit comes from DrillDEMaxLength. A value exactly that long passes, and one
        /// character longer fails with a result that names DrillDE.
        /// </summary>
        [StringLength(EngineerOrderItemDetailInformationConsts.DrillDEMaxLength)]
        public string DrillDE { get; set; }
        /// <summary>
        /// Each ItemInfo slot from 1 to 60 has a constant of its own, so the limit that applies
        /// depends on the slot number rather than on any shared ItemInfo maximum.
        /// </summary>
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo1MaxLength)]
        public string ItemInfo1 { get; set; }
        /// <summary>
        /// Properties are declared in text order: ItemInfo10 to ItemInfo19 sit between ItemInfo1
        /// and ItemInfo2, and ItemInfo20 comes after ItemInfo2. When adding or editing a slot, pair
        /// the property with its constant by number.
        /// </summary>
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo10MaxLength)]
        public string ItemInfo10 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo11MaxLength)]
        public string ItemInfo11 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo12MaxLength)]
        public string ItemInfo12 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo13MaxLength)]
        public string ItemInfo13 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo14MaxLength)]
        public string ItemInfo14 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo15MaxLength)]
        public string ItemInfo15 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo16MaxLength)]
        public string ItemInfo16 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo17MaxLength)]
        public string ItemInfo17 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo18MaxLength)]
        public string ItemInfo18 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo19MaxLength)]
        public string ItemInfo19 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo2MaxLength)]
        public string ItemInfo2 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo20MaxLength)]
        public string ItemInfo20 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo21MaxLength)]
        public string ItemInfo21 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo22MaxLength)]
        public string ItemInfo22 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo23MaxLength)]
        public string ItemInfo23 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo24MaxLength)]
        public string ItemInfo24 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo25MaxLength)]
        public string ItemInfo25 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo26MaxLength)]
        public string ItemInfo26 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo27MaxLength)]
        public string ItemInfo27 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo28MaxLength)]
        public string ItemInfo28 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo29MaxLength)]
        public string ItemInfo29 { get; set; }
        /// <summary>
        /// Length is counted in UTF-16 code units by string.Length, so a character outside the
        /// basic plane, such as most emoji, uses 2 of the limit.
        /// </summary>
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo3MaxLength)]
        public string ItemInfo3 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo30MaxLength)]
        public string ItemInfo30 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo31MaxLength)]
        public string ItemInfo31 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo32MaxLength)]
        public string ItemInfo32 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo33MaxLength)]
        public string ItemInfo33 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo34MaxLength)]
        public string ItemInfo34 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo35MaxLength)]
        public string ItemInfo35 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo36MaxLength)]
        public string ItemInfo36 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo37MaxLength)]
        public string ItemInfo37 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo38MaxLength)]
        public string ItemInfo38 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo39MaxLength)]
        public string ItemInfo39 { get; set; }
        /// <summary>
        /// No trimming happens before the check. For example, " X " counts 3, so padding sent by a
        /// client can push a value over its limit.
        /// </summary>
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo4MaxLength)]
        public string ItemInfo4 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo40MaxLength)]
        public string ItemInfo40 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo41MaxLength)]
        public string ItemInfo41 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo42MaxLength)]
        public string ItemInfo42 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo43MaxLength)]
        public string ItemInfo43 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo44MaxLength)]
        public string ItemInfo44 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo45MaxLength)]
        public string ItemInfo45 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo46MaxLength)]
        public string ItemInfo46 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo47MaxLength)]
        public string ItemInfo47 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo48MaxLength)]
        public string ItemInfo48 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo49MaxLength)]
        public string ItemInfo49 { get; set; }
        /// <summary>
        /// Over-long values are not shortened here. A value past its limit fails validation of the
        /// whole input instead of being cut to fit.
        /// </summary>
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo5MaxLength)]
        public string ItemInfo5 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo50MaxLength)]
        public string ItemInfo50 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo51MaxLength)]
        public string ItemInfo51 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo52MaxLength)]
        public string ItemInfo52 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo53MaxLength)]
        public string ItemInfo53 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo54MaxLength)]
        public string ItemInfo54 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo55MaxLength)]
        public string ItemInfo55 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo56MaxLength)]
        public string ItemInfo56 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo57MaxLength)]
        public string ItemInfo57 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo58MaxLength)]
        public string ItemInfo58 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo59MaxLength)]
        public string ItemInfo59 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo6MaxLength)]
        public string ItemInfo6 { get; set; }
        /// <summary>
        /// ItemInfo60 closes the run; no slot above 60 exists in this input.
        /// </summary>
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo60MaxLength)]
        public string ItemInfo60 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo7MaxLength)]
        public string ItemInfo7 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo8MaxLength)]
        public string ItemInfo8 { get; set; }
        [StringLength(EngineerOrderItemDetailInformationConsts.ItemInfo9MaxLength)]
        public string ItemInfo9 { get; set; }
        /// <summary>
        /// OrderId can be sent on update but is only length-checked, and null passes. This input
        /// alone therefore does not guarantee that an order value is present.
        /// </summary>
        [StringLength(EngineerOrderItemDetailInformationConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        /// <summary>
        /// The link is nullable and unchecked, so null and any non-null Guid both pass validation.
        /// This type does not fix whether an update changes the link.
        /// </summary>
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
