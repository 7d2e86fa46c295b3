/*
 * Describes the machine programs of one proofing order item detail: two CNC barcodes, the Dr flip,
 * rotation and zero-line values, four edgebanding and four grooving program names, four Machine
 * numbers, two Mirror strings and an exception message. ProofingOrderItemDetailCreateDto carries a
 * collection of these in ProofingOrderMachineCamCreateDtos.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailMachineCams
{
    /// <summary>
    /// Create input of a proofing order item detail's machine programs, with the limits of its standard order twin.
    /// </summary>
    public class ProofingOrderItemDetailMachineCamCreateDto
    {
        [StringLength(50)]
        public string CNCBarcode1 { get; set; }
        [StringLength(50)]
        public string CNCBarcode2 { get; set; }
        /// <summary>
        /// The Dr values are nullable decimals, not floats like the hole coordinates; null means
        /// not supplied.
        /// </summary>
        public decimal? DrFlipX { get; set; }
        public decimal? DrFlipY { get; set; }
        public decimal? DrFlipZ { get; set; }
        public decimal? DrRotation { get; set; }
        public int? DrZeroLine { get; set; }
        [StringLength(20)]
        public string EdgebandingProgram1 { get; set; }
        [StringLength(20)]
        public string EdgebandingProgram2 { get; set; }
        [StringLength(20)]
        public string EdgebandingProgram3 { get; set; }
        [StringLength(20)]
        public string EdgebandingProgram4 { get; set; }
        public string ExceptionMessage { get; set; }
        public bool? FlipGrooving { get; set; }
        [StringLength(20)]
        public string GroovingProgram1 { get; set; }
        [StringLength(20)]
        public string GroovingProgram2 { get; set; }
        [StringLength(20)]
        public string GroovingProgram3 { get; set; }
        [StringLength(20)]
        public string GroovingProgram4 { get; set; }
        public int? Machine11 { get; set; }
        public int? Machine12 { get; set; }
        public int? Machine21 { get; set; }
        public int? Machine22 { get; set; }
        /// <summary>
        /// MachineName and OrderId are the only required fields. Required rejects null, empty and
        /// whitespace-only text, and StringLength then caps the two fields at 255 and 30
        /// characters.
        /// </summary>
        [Required]
        [StringLength(255)]
        public string MachineName { get; set; }
        [StringLength(50)]
        public string Mirror1 { get; set; }
        [StringLength(50)]
        public string Mirror2 { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        public Guid? ProofingOrderItemDetailId { get; set; }
    }
}
