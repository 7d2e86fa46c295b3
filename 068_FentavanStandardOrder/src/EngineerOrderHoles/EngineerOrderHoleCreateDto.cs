/*
 * Carries the fields a caller submits to create one engineer order hole record. The fields are
 * nullable float geometry and size values, optional text and class fields, the order id and type,
 * and an optional link to an order item detail. DataAnnotations attributes cap the length of each
 * text field.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.EngineerOrderHoles
{
    public class EngineerOrderHoleCreateDto 
    {
        public float? DE { get; set; }
        public float? DIA { get; set; }
        public float? EPX { get; set; }
        public float? EPY { get; set; }
        public float? EPZ { get; set; }
        /// <summary>
        /// The caller supplies the Guid key for the new record.
        /// </summary>
        [Required]
        public Guid Id { get; set; }
        [StringLength(50)]
        public string? Info1 { get; set; }
        [StringLength(50)]
        public string? Info2 { get; set; }
        public float? IPX { get; set; }
        public float? IPY { get; set; }
        public float? IPZ { get; set; }
        public float? Length { get; set; }
        public int? MachClass { get; set; }
        [StringLength(50)]
        public string? Name1 { get; set; }
        /// <summary>
        /// StringLength treats null as valid, so only the 30-character cap is checked here; null!
        /// merely silences the nullable warning.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; } = null!;
        [StringLength(2)]
        public string ORTYPE { get; set; } = null!;
        public float? ORX { get; set; }
        public float? ORY { get; set; }
        public float? ORZ { get; set; }
        public float? SizeX { get; set; }
        public float? SizeY { get; set; }
        public float? SizeZ { get; set; }
        [StringLength(50)]
        public string? WgName { get; set; }
        public int? WgType { get; set; }
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
