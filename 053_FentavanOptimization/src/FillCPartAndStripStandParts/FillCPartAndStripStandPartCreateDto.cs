/*
 * Carries the input for creating one part record: plan and order identifiers, material, sizes,
 * quantity, part type, picture and remark text, and fifty free-text Info slots. The
 * DataAnnotations StringLength attributes cap each string's length when the object is validated,
 * and StringLength lets null pass, so every string here is optional. The numeric fields carry no
 * attributes, so no range is checked on them at this layer.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.FillCPartAndStripStandParts
{
    /// <summary>
    /// Mirrors FillCPartAndStripStandPartUpdateDto field for field, apart from the PartType
    /// initializer.
    /// </summary>
    public class FillCPartAndStripStandPartCreateDto
    {
        /// <summary>
        /// Plan numbers may run to 255 characters: a 256-character value fails validation while
        /// null passes.
        /// </summary>
        [StringLength(255)]
        public string PlanNo { get; set; }
        [StringLength(200)]
        public string MaterialCode { get; set; }
        [StringLength(200)]
        public string MaterialName { get; set; }
        /// <summary>
        /// Length, Width, Thk and Qty have no attributes, so zero or negative sizes and quantities
        /// are accepted here.
        /// </summary>
        public float Length { get; set; }
        public float Width { get; set; }
        public float Thk { get; set; }
        public int Qty { get; set; }
        [StringLength(100)]
        public string OrginalUPI { get; set; }
        [StringLength(100)]
        public string UPI { get; set; }
        /// <summary>
        /// When a client omits PartType, the property keeps this initializer and the record is
        /// created as Typical_C. A value sent by the client replaces it.
        /// </summary>
        public PartType PartType { get; set; } = PartType.Typical_C;
        [StringLength(100)]
        public string OrderId { get; set; }
        [StringLength(500)]
        public string Pictures { get; set; }
        [StringLength(255)]
        public string PlanFetchNo { get; set; }
        [StringLength(100)]
        public string OrderSelfId { get; set; }
        [StringLength(500)]
        public string Remark3 { get; set; }
        /// <summary>
        /// Info01 through Info50 each allow up to 100 characters and none is required. For example,
        /// a 101-character Info07 fails validation, while leaving all fifty null passes.
        /// </summary>
        [StringLength(100)]
        public string Info01 { get; set; }
        [StringLength(100)]
        public string Info02 { get; set; }
        [StringLength(100)]
        public string Info03 { get; set; }
        [StringLength(100)]
        public string Info04 { get; set; }
        [StringLength(100)]
        public string Info05 { get; set; }
        [StringLength(100)]
        public string Info06 { get; set; }
        [StringLength(100)]
        public string Info07 { get; set; }
        [StringLength(100)]
        public string Info08 { get; set; }
        [StringLength(100)]
        public string Info09 { get; set; }
        [StringLength(100)]
        public string Info10 { get; set; }
        [StringLength(100)]
        public string Info11 { get; set; }
        [StringLength(100)]
        public string Info12 { get; set; }
        [StringLength(100)]
        public string Info13 { get; set; }
        [StringLength(100)]
        public string Info14 { get; set; }
        [StringLength(100)]
        public string Info15 { get; set; }
        [StringLength(100)]
        public string Info16 { get; set; }
        [StringLength(100)]
        public string Info17 { get; set; }
        [StringLength(100)]
        public string Info18 { get; set; }
        [StringLength(100)]
        public string Info19 { get; set; }
        [StringLength(100)]
        public string Info20 { get; set; }
        [StringLength(100)]
        public string Info21 { get; set; }
        [StringLength(100)]
        public string Info22 { get; set; }
        [StringLength(100)]
        public string Info23 { get; set; }
        [StringLength(100)]
        public string Info24 { get; set; }
        [StringLength(100)]
        public string Info25 { get; set; }
        [StringLength(100)]
        public string Info26 { get; set; }
        [StringLength(100)]
        public string Info27 { get; set; }
        [StringLength(100)]
        public string Info28 { get; set; }
        [StringLength(100)]
        public string Info29 { get; set; }
        [StringLength(100)]
        public string Info30 { get; set; }
        [StringLength(100)]
        public string Info31 { get; set; }
        [StringLength(100)]
        public string Info32 { get; set; }
        [StringLength(100)]
        public string Info33 { get; set; }
        [StringLength(100)]
        public string Info34 { get; set; }
        [StringLength(100)]
        public string Info35 { get; set; }
        [StringLength(100)]
        public string Info36 { get; set; }
        [StringLength(100)]
        public string Info37 { get; set; }
        [StringLength(100)]
        public string Info38 { get; set; }
        [StringLength(100)]
        public string Info39 { get; set; }
        [StringLength(100)]
        public string Info40 { get; set; }
        [StringLength(100)]
        public string Info41 { get; set; }
        [StringLength(100)]
        public string Info42 { get; set; }
        [StringLength(100)]
        public string Info43 { get; set; }
        [StringLength(100)]
        public string Info44 { get; set; }
        [StringLength(100)]
        public string Info45 { get; set; }
        [StringLength(100)]
        public string Info46 { get; set; }
        [StringLength(100)]
        public string Info47 { get; set; }
        [StringLength(100)]
        public string Info48 { get; set; }
        [StringLength(100)]
        public string Info49 { get; set; }
        [StringLength(100)]
        public string Info50 { get; set; }
    }
}
