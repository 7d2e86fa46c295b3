/*
 * Returns a stored slot record to callers, adding the Id and the audit fields (creation and
 * last-modification time and user) from AuditedEntityDto<Guid>. It has the geometry, groove, code
 * and cut fields of the create input under the same names, so those values can be read back by
 * name. It declares no length limits or other validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Slots
{
    public class SlotDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }

        public float? SizeX { get; set; }

        public float? SizeY { get; set; }

        public float? SizeZ { get; set; }

        public float? GrooveIPX { get; set; }

        public float? GrooveIPY { get; set; }

        public float? GrooveIPZ { get; set; }

        public float? GrooveEPX { get; set; }

        public float? GrooveEPY { get; set; }

        public float? GrooveEPZ { get; set; }

        public int? GrooveEdge { get; set; }

        public float? GrooveDistance { get; set; }

        public string? GrooveSurface { get; set; }

        public float? GrooveWI { get; set; }

        public float? GrooveDE { get; set; }

        public float? GrooveLength { get; set; }

        public string? GrooveORTYPE { get; set; }

        public string? GroovingCode { get; set; }

        public string? Info1 { get; set; }

        public string? Info2 { get; set; }

        public int? MachClass { get; set; }

        /// <summary>
        /// The two through-groove flags are plain bool, so a slot reports true or false for each
        /// rather than null.
        /// </summary>
        public bool IsThroughGrooveH { get; set; }
        public bool IsThroughGrooveV { get; set; }
        public Guid? OrderItemDetailId { get; set; }

        public int GrcutVtCnt { get; set; }

        public int GrcutVbCnt { get; set; }

        public float GrcutHLength1 { get; set; }

        public float GrcutHLength2 { get; set; }

        public float GrcutHLength3 { get; set; }

        public float GrcutHLength4 { get; set; }

        public float GrcutVLength1 { get; set; }

        public float GrcutVLength2 { get; set; }

        public float GrcutVLength3 { get; set; }

        public float GrcutVLength4 { get; set; }

        public float StartPointFromZero { get; set; }

        public float EndPointFromLength { get; set; }
        public int WGTYPE { get; set; }
    }
}
