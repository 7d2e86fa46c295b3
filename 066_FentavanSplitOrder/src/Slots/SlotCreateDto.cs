/*
 * Holds the values a caller supplies to create a slot record: order and detail links, size and
 * groove geometry, text codes, through-groove flags, and cut counts and lengths. The StringLength
 * attributes cap text fields at 2, 30 or 50 characters, and ABP validation checks them before an
 * application service runs. Nullable fields may be left out, while the bool, int and float fields
 * bind as false or 0 when omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Slots
{
    public class SlotCreateDto
    {
        /// <summary>
        /// A null OrderId passes StringLength, so the limit applies only when a value is given; a
        /// 31-character value is rejected.
        /// </summary>
        [StringLength(30)]
        public string? OrderId { get; set; }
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
        /// <summary>
        /// Limited to two characters, as GrooveORTYPE below is.
        /// </summary>
        [StringLength(2)]
        public string? GrooveSurface { get; set; }
        public float? GrooveWI { get; set; }
        public float? GrooveDE { get; set; }
        public float? GrooveLength { get; set; }
        [StringLength(2)]
        public string? GrooveORTYPE { get; set; }
        [StringLength(50)]
        public string? GroovingCode { get; set; }
        [StringLength(50)]
        public string? Info1 { get; set; }
        [StringLength(50)]
        public string? Info2 { get; set; }
        public int? MachClass { get; set; }
        public bool IsThroughGrooveH { get; set; }
        public bool IsThroughGrooveV { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        public string? AssemblyId { get; set; }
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
