/*
 * Returns a stored slot to callers with the same fields as the create and update inputs but no
 * validation attributes. The ABP AuditedEntityDto<Guid> base adds the Id and the creation and
 * modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderSlots
{
    public class CatalogProductOrderSlotDto : AuditedEntityDto<Guid>
    {
        public float EndPointFromLength { get; set; }
        public float? GrooveDE { get; set; }
        public float? GrooveDistance { get; set; }
        public int? GrooveEdge { get; set; }
        public float? GrooveEPX { get; set; }
        public float? GrooveEPY { get; set; }
        public float? GrooveEPZ { get; set; }
        public float? GrooveIPX { get; set; }
        public float? GrooveIPY { get; set; }
        public float? GrooveIPZ { get; set; }
        public float? GrooveLength { get; set; }
        public string GrooveORTYPE { get; set; }
        public string GrooveSurface { get; set; }
        public float? GrooveWI { get; set; }
        public string GroovingCode { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        /// <summary>
        /// These are plain bools, so a read always shows true or false, while the nullable floats
        /// and ints can come back null.
        /// </summary>
        public bool IsThroughGrooveH { get; set; }
        public bool IsThroughGrooveV { get; set; }
        public int? MachClass { get; set; }
        public string OrderId { get; set; }
        public float? SizeX { get; set; }
        public float? SizeY { get; set; }
        public float? SizeZ { get; set; }
        public float StartPointFromZero { get; set; }
        public int WGTYPE { get; set; }

        /// <summary>
        /// Holds only the key; the related detail itself is returned through the
        /// navigation-properties DTO.
        /// </summary>
        public Guid? CatalogProductOrderItemDetailId { get; set; }

    }
}
