/*
 * Create input for a hole, implementing IHole. Text fields carry length caps (OrderId 30, ORTYPE
 * 2, the others 50) that fail validation when exceeded, while null text passes. Every numeric
 * field is nullable, so any measurement may be omitted. AssemblyId has no cap and is absent from
 * HoleUpdateDto and HoleDto.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.SplitOrder.Holes
{
    public class HoleCreateDto : IHole
    {
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(50)]
        public string Name1 { get; set; }
        [StringLength(50)]
        public string WgName { get; set; }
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
        public string AssemblyId { get; set; }
    }
}
