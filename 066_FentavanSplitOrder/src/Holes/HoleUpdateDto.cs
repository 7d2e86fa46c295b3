/*
 * Update input for a hole with the same fields and length caps as HoleCreateDto except AssemblyId,
 * which is not part of it, so this form carries no assembly value.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.SplitOrder.Holes
{
    public class HoleUpdateDto : IHole
    {
        /// <summary>
        /// OrderId stays within 30 characters on update just as on create; ORTYPE is capped at 2
        /// and the other text fields at 50.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(50)]
        public string Name1 { get; set; }
        [StringLength(50)]
        public string WgName { get; set; }
        /// <summary>
        /// Numeric fields are nullable, so any of them may be sent empty.
        /// </summary>
        public int? WgType { get; set; }
        public int? MachClass { get; set; }
        public float? SizeX { get; set; }
        public float? SizeY { get; set; }
        public float? SizeZ { get; set; }
        public float? IPX { get; set; }
        public float? IPY { get; set; }
        public float? IPZ { get; set; }
        public float? ORX { get; set; }
        public float? ORY { get; set; }
        public float? ORZ { get; set; }
        public float? EPX { get; set; }
        public float? EPY { get; set; }
        public float? EPZ { get; set; }
        public float? DIA { get; set; }
        public float? DE { get; set; }
        public float? Length { get; set; }
        [StringLength(2)]
        public string ORTYPE { get; set; }
        [StringLength(50)]
        public string Info1 { get; set; }
        [StringLength(50)]
        public string Info2 { get; set; }
        public Guid? OrderItemDetailId { get; set; }
    }
}
