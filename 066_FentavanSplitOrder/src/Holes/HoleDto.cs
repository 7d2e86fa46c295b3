/*
 * Read form of a hole: AuditedEntityDto<Guid> adds the Id plus creation and last-modification
 * audit fields, and it implements IHole with the same nullable fields as the input forms. It
 * carries no validation attributes and, unlike HoleCreateDto, no AssemblyId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Holes
{
    public class HoleDto : AuditedEntityDto<Guid>, IHole
    {
        public string OrderId { get; set; }
        public string Name1 { get; set; }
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
        public string ORTYPE { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        /// <summary>
        /// Links the hole to an order-item detail; null when none is set.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
    }
}
