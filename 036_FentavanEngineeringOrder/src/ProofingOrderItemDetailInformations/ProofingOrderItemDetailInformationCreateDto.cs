/*
 * Holds the free-text information of one proofing order item detail as sixty numbered ItemInfo
 * columns, plus DrillDE, OrderId and the link to the detail. The cap depends on the number, not on
 * where the property sits in the class: ItemInfo1 to ItemInfo20 allow 200 characters, and
 * ItemInfo21 to ItemInfo60 allow 30. The first twenty are declared alphabetically, with ItemInfo20
 * between ItemInfo2 and ItemInfo3; the rest follow in numeric order.
 * ProofingOrderItemDetailCreateDto carries one instance in its
 * ProofingOrderItemDetailInformationCreateDto property.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailInformations
{
    /// <summary>
    /// Create input of a proofing order item detail's information, with the limits of its standard order twin.
    /// </summary>
    public class ProofingOrderItemDetailInformationCreateDto
    {
        /// <summary>
        /// DrillDE is capped at 80 characters. It is optional, so null or empty passes.
        /// </summary>
        [StringLength(80)]
        public string DrillDE { get; set; }
        /// <summary>
        /// This is the first group: twenty fields of up to 200 characters each. A 201-character
        /// value fails StringLength validation, while null passes.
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
        /// <summary>
        /// This is the second group: forty fields from ItemInfo21 to ItemInfo60, each up to 30
        /// characters. Moving a value from ItemInfo5 to ItemInfo25 shrinks its limit from 200 to
        /// 30, so 50-character text valid in one field fails in the other.
        /// </summary>
        [StringLength(30)]
        public string ItemInfo21 { get; set; }
        [StringLength(30)]
        public string ItemInfo22 { get; set; }
        [StringLength(30)]
        public string ItemInfo23 { get; set; }
        [StringLength(30)]
        public string ItemInfo24 { get; set; }
        [StringLength(30)]
        public string ItemInfo25 { get; set; }
        [StringLength(30)]
        public string ItemInfo26 { get; set; }
        [StringLength(30)]
        public string ItemInfo27 { get; set; }
        [StringLength(30)]
        public string ItemInfo28 { get; set; }
        [StringLength(30)]
        public string ItemInfo29 { get; set; }
        [StringLength(30)]
        public string ItemInfo30 { get; set; }
        [StringLength(30)]
        public string ItemInfo31 { get; set; }
        [StringLength(30)]
        public string ItemInfo32 { get; set; }
        [StringLength(30)]
        public string ItemInfo33 { get; set; }
        [StringLength(30)]
        public string ItemInfo34 { get; set; }
        [StringLength(30)]
        public string ItemInfo35 { get; set; }
        [StringLength(30)]
        public string ItemInfo36 { get; set; }
        [StringLength(30)]
        public string ItemInfo37 { get; set; }
        [StringLength(30)]
        public string ItemInfo38 { get; set; }
        [StringLength(30)]
        public string ItemInfo39 { get; set; }
        [StringLength(30)]
        public string ItemInfo40 { get; set; }
        [StringLength(30)]
        public string ItemInfo41 { get; set; }
        [StringLength(30)]
        public string ItemInfo42 { get; set; }
        [StringLength(30)]
        public string ItemInfo43 { get; set; }
        [StringLength(30)]
        public string ItemInfo44 { get; set; }
        [StringLength(30)]
        public string ItemInfo45 { get; set; }
        [StringLength(30)]
        public string ItemInfo46 { get; set; }
        [StringLength(30)]
        public string ItemInfo47 { get; set; }
        [StringLength(30)]
        public string ItemInfo48 { get; set; }
        [StringLength(30)]
        public string ItemInfo49 { get; set; }
        [StringLength(30)]
        public string ItemInfo50 { get; set; }
        [StringLength(30)]
        public string ItemInfo51 { get; set; }
        [StringLength(30)]
        public string ItemInfo52 { get; set; }
        [StringLength(30)]
        public string ItemInfo53 { get; set; }
        [StringLength(30)]
        public string ItemInfo54 { get; set; }
        [StringLength(30)]
        public string ItemInfo55 { get; set; }
        [StringLength(30)]
        public string ItemInfo56 { get; set; }
        [StringLength(30)]
        public string ItemInfo57 { get; set; }
        [StringLength(30)]
        public string ItemInfo58 { get; set; }
        [StringLength(30)]
        public string ItemInfo59 { get; set; }
        [StringLength(30)]
        public string ItemInfo60 { get; set; }
        /// <summary>
        /// This OrderId has no StringLength cap, unlike the 30-character OrderId of the hole, edge,
        /// machine cam and item detail create inputs. A longer id therefore passes validation on
        /// this type.
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// This is the nullable link to the owning item detail. It may be null while the object
        /// travels nested in a ProofingOrderItemDetailCreateDto.
        /// </summary>
        public Guid? ProofingOrderItemDetailId { get; set; }
    }
}
