/*
 * Returns a stored engineer order slot with the same slot properties as the create and update
 * DTOs, but without any validation attributes. The base class adds the Guid Id and the creation
 * and last-modification audit fields, so only slot-specific values are declared here.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderSlots
{
    public class EngineerOrderSlotDto : AuditedEntityDto<Guid>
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
        /// <summary>
        /// No length limit is declared here; the 2-character cap appears only on the create and
        /// update DTOs.
        /// </summary>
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
        
        public float StartPointFromZero { get; set; }
        
        /// <summary>
        /// Nullable, so a slot can be returned without a linked item detail. The linked record
        /// itself travels in the navigation-properties DTO.
        /// </summary>
        public Guid? EngineerOrderItemDetailId { get; set; }

    }
}
