/*
 * Carries the new values for an existing part record: the same fields, with the same length caps,
 * as the create DTO. The DataAnnotations StringLength attributes bound each string when the object
 * is validated and let null through, while the numeric fields and PartType carry no checks. The
 * record's Id is not a property here, so the target record is not identified by this object.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.FillCPartAndStripStandParts
{
    /// <summary>
    /// Only the strings can be null. Every numeric field and PartType always holds a value, so an
    /// omitted Length arrives as 0 and an omitted Qty as 0.
    /// </summary>
    public class FillCPartAndStripStandPartUpdateDto
    {
        /// <summary>
        /// PlanNo keeps the 255-character cap of the create DTO. If the two caps differed, a value
        /// accepted on create could be rejected when the same record is sent back unchanged on
        /// update.
        /// </summary>
        [StringLength(255)]
        public string PlanNo { get; set; }
        [StringLength(200)]
        public string MaterialCode { get; set; }
        [StringLength(200)]
        public string MaterialName { get; set; }
        public float Length { get; set; }
        public float Width { get; set; }
        public float Thk { get; set; }
        public int Qty { get; set; }
        [StringLength(100)]
        public string OrginalUPI { get; set; }
        [StringLength(100)]
        public string UPI { get; set; }
        /// <summary>
        /// Unlike the create DTO, there is no Typical_C initializer here, so an omitted PartType
        /// arrives as the enum's zero value.
        /// </summary>
        public PartType PartType { get; set; }
        [StringLength(100)]
        public string OrderId { get; set; }
        /// <summary>
        /// Pictures and Remark3 allow 500 characters and PlanFetchNo 255, the same caps as on
        /// create.
        /// </summary>
        [StringLength(500)]
        public string Pictures { get; set; }
        [StringLength(255)]
        public string PlanFetchNo { get; set; }
        [StringLength(100)]
        public string OrderSelfId { get; set; }
        [StringLength(500)]
        public string Remark3 { get; set; }
        /// <summary>
        /// Info01 to Info50 are each capped at 100 characters. Null passes validation, so a null
        /// here is an accepted value, not a rejected one.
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
