/*
 * Carries the values for creating one record linked to an order item detail through
 * EngineerOrderItemDetailId: two CNC barcodes, the Dr flip, rotation and zero-line values, four
 * edgebanding and four grooving program slots, four machine numbers and two mirror strings.
 * Data-annotation attributes cap each string's length and require MachineName and OrderId.
 */
using Fentavan.StandardOrder.EngineerOrderItemDetails;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderItemDetailMachineCams
{
    public class EngineerOrderItemDetailMachineCamCreateDto
    {
        /// <summary>
        /// StringLength counts characters, so a 51-character barcode fails validation, while null
        /// passes because only Required rejects null.
        /// </summary>
        [StringLength(50)]
        public string? CNCBarcode1 { get; set; }

        [StringLength(50)]
        public string? CNCBarcode2 { get; set; }

        public decimal? DrFlipX { get; set; }

        public decimal? DrFlipY { get; set; }

        public decimal? DrFlipZ { get; set; }

        public decimal? DrRotation { get; set; }

        public int? DrZeroLine { get; set; }

        [StringLength(20)]
        public string? EdgebandingProgram1 { get; set; }

        [StringLength(20)]
        public string? EdgebandingProgram2 { get; set; }

        [StringLength(20)]
        public string? EdgebandingProgram3 { get; set; }

        [StringLength(20)]
        public string? EdgebandingProgram4 { get; set; }

        /// <summary>
        /// Unlike the barcode, program and mirror strings, this one has no length cap.
        /// </summary>
        public string? ExceptionMessage { get; set; }

        public bool? FlipGrooving { get; set; }

        [StringLength(20)]
        public string? GroovingProgram1 { get; set; }

        [StringLength(20)]
        public string? GroovingProgram2 { get; set; }

        [StringLength(20)]
        public string? GroovingProgram3 { get; set; }

        [StringLength(20)]
        public string? GroovingProgram4 { get; set; }

        public int? Machine11 { get; set; }

        public int? Machine12 { get; set; }

        public int? Machine21 { get; set; }

        public int? Machine22 { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, so the nullable type does not
        /// make this optional; a value of "   " fails.
        /// </summary>
        [Required]
        [StringLength(255)]
        public string? MachineName { get; set; }

        [StringLength(50)]
        public string? Mirror1 { get; set; }

        [StringLength(50)]
        public string? Mirror2 { get; set; }

        [Required]
        [StringLength(30)]
        public string? OrderId { get; set; }
        /// <summary>
        /// Nullable and carries no annotation, so validation accepts a missing detail id.
        /// </summary>
        public Guid? EngineerOrderItemDetailId { get; set; }

    }
}
