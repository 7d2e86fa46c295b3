/*
 * Carries the input for changing a machine CAM record. Only MachineName and OrderId are Required,
 * and they are capped at 255 and 30 characters. Required rejects null and, by default, empty or
 * whitespace-only strings. The other text fields are optional, capped at 50 characters for
 * barcodes and mirrors and 20 for program names, while ExceptionMessage has no cap.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailMachineCams
{
    public class StandardOrderItemDetailMachineCamUpdateDto
    {
        [StringLength(50)]
        public string CNCBarcode1 { get; set; }

        [StringLength(50)]
        public string CNCBarcode2 { get; set; }

        /// <summary>
        /// The numeric fields have no Range attribute, so any decimal or int value passes,
        /// including negatives, and null leaves a field unset.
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
        public Guid? StandardOrderItemDetailId { get; set; }
    }
}
