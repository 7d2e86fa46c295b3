/*
 * Returns a stored standard order hole to callers. AuditedEntityDto<Guid> adds the Guid Id
 * together with the creation and last-modification times and user ids. The remaining properties
 * mirror the create and update shapes but carry no validation attributes, and the two nullable
 * Guids link the hole to an order item detail and to a standard order item detail, either of which
 * may be null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderHoles
{
    public  class StandardOrderHoleDto : AuditedEntityDto<Guid>
    {
        public float? DE { get; set; }

        public float? DIA { get; set; }

        public float? EPX { get; set; }

        public float? EPY { get; set; }

        public float? EPZ { get; set; }

        public string Info1 { get; set; }

        public string Info2 { get; set; }

        public float? IPX { get; set; }

        public float? IPY { get; set; }

        public float? IPZ { get; set; }

        public float? Length { get; set; }

        public int? MachClass { get; set; }

        public string Name1 { get; set; }

        public string OrderId { get; set; }

        public Guid? OrderItemDetailId { get; set; }

        public string ORTYPE { get; set; }

        public float? ORX { get; set; }

        public float? ORY { get; set; }

        public float? ORZ { get; set; }

        public float? SizeX { get; set; }

        public float? SizeY { get; set; }

        public float? SizeZ { get; set; }

        public string WgName { get; set; }

        public int? WgType { get; set; }

        public Guid? StandardOrderItemDetailId { get; set; }
    }
}
