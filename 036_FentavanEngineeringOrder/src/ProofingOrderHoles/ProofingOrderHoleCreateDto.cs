/*
 * Describes one hole of a proofing order item detail: position, direction and size values as
 * nullable floats, plus short text labels that StringLength caps when data-annotation validation
 * runs. Instances travel in the ProofingOrderHoleCreateDtos collection of
 * ProofingOrderItemDetailCreateDto, each with its own links to a detail.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProofingOrderHoles
{
    /// <summary>
    /// Create input of a proofing order hole, with the limits of its standard order twin.
    /// </summary>
    public class ProofingOrderHoleCreateDto
    {
        /// <summary>
        /// Every numeric field is nullable, so an omitted value stays null instead of becoming 0,
        /// and consumers can tell "not sent" from zero.
        /// </summary>
        public float? DE { get; set; }
        public float? DIA { get; set; }
        public float? EPX { get; set; }
        public float? EPY { get; set; }
        public float? EPZ { get; set; }
        [StringLength(50)]
        public string Info1 { get; set; }
        [StringLength(50)]
        public string Info2 { get; set; }
        public float? IPX { get; set; }
        public float? IPY { get; set; }
        public float? IPZ { get; set; }
        public float? Length { get; set; }
        public int? MachClass { get; set; }
        [StringLength(50)]
        public string Name1 { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// There are two separate detail links, both nullable; nothing in this type requires either
        /// one or checks that they agree.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        [StringLength(2)]
        public string ORTYPE { get; set; }
        public float? ORX { get; set; }
        public float? ORY { get; set; }
        public float? ORZ { get; set; }
        public float? SizeX { get; set; }
        public float? SizeY { get; set; }
        public float? SizeZ { get; set; }
        [StringLength(50)]
        public string WgName { get; set; }
        public int? WgType { get; set; }
        public Guid? ProofingOrderItemDetailId { get; set; }
        public string AssemblyId { get; set; }
    }
}
