/*
 * Returns one hole record with the same fields as the create input but without length attributes,
 * plus the key and audit data from its base class.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.EngineerOrderHoles
{
    /// <summary>
    /// AuditedEntityDto&lt;Guid&gt; adds Id, CreationTime, CreatorId, LastModificationTime and
    /// LastModifierId to the fields below.
    /// </summary>
    public class EngineerOrderHoleDto : AuditedEntityDto<Guid>
    {
        public float? DE { get; set; }
        public float? DIA { get; set; }
        public float? EPX { get; set; }
        public float? EPY { get; set; }
        public float? EPZ { get; set; }
        public string? Info1 { get; set; }
        public string? Info2 { get; set; }
        public float? IPX { get; set; }
        public float? IPY { get; set; }
        public float? IPZ { get; set; }
        public float? Length { get; set; }
        public int? MachClass { get; set; }
        public string? Name1 { get; set; }
        /// <summary>
        /// OrderId and ORTYPE are declared non-nullable, while every other value field here may be
        /// null.
        /// </summary>
        public string OrderId { get; set; } = null!;
        public string ORTYPE { get; set; } = null!;
        public float? ORX { get; set; }
        public float? ORY { get; set; }
        public float? ORZ { get; set; }
        public float? SizeX { get; set; }
        public float? SizeY { get; set; }
        public float? SizeZ { get; set; }
        public string? WgName { get; set; }
        public int? WgType { get; set; }
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
