/*
 * Returns a slot to callers. AuditedEntityDto<Guid> supplies the Guid Id plus the creation and
 * modification audit fields. The remaining members mirror StandardOrderSlotUpdateDto, without
 * validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderSlots
{
    public class StandardOrderSlotDto : AuditedEntityDto<Guid>
    {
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

        public bool IsThroughGrooveH { get; set; }

        public bool IsThroughGrooveV { get; set; }

        public int? MachClass { get; set; }

        public string OrderId { get; set; }

      
        public float? SizeX { get; set; }

       
        public float? SizeY { get; set; }

      
        public float? SizeZ { get; set; }
        /// <summary>
        /// StandardOrderItemDetailId is nullable, so a returned slot may carry no item detail link.
        /// </summary>
        public Guid? StandardOrderItemDetailId { get; set; }

        /// <summary>
        /// Unlike the nullable measurements, these two are plain floats and come back as 0 when
        /// never set.
        /// </summary>
        public float  StartPointFromZero { get; set; }

        public float EndPointFromLength { get; set; }

    }
}
