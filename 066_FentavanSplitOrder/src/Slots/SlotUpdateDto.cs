/*
 * Holds edits for one slot: nullable size and groove measurements, short coded strings with length
 * limits, cut counts and lengths, and an optional link to an order item detail.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.Slots
{
    public class SlotUpdateDto
    {
        [StringLength(30)]
        public string OrderId { get; set; }
        
        /// <summary>
        /// Nullable floats let a caller leave a measurement unset, which stays distinct from 0.
        /// </summary>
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
        /// StringLength is enforced only when the object is validated, so any longer value can be
        /// assigned and is rejected then; here the limit is 2 characters.
        /// </summary>
        [StringLength(2)]
        public string GrooveSurface { get; set; }
        
        public float? GrooveWI { get; set; }
        
        public float? GrooveDE { get; set; }
        
        public float? GrooveLength { get; set; }
        
        [StringLength(2)]
        public string GrooveORTYPE { get; set; }
        
        [StringLength(50)]
        public string GroovingCode { get; set; }
        
        [StringLength(50)]
        public string Info1 { get; set; }
        
        [StringLength(50)]
        public string Info2 { get; set; }
        
        public int? MachClass { get; set; }
        
        public bool IsThroughGrooveH { get; set; }
        
        public bool IsThroughGrooveV { get; set; }
        /// <summary>
        /// A null id leaves the slot without an order item detail link.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        /// <summary>
        /// From here on the fields are non-nullable, so an omitted value arrives as 0 and cannot be
        /// told apart from a real zero.
        /// </summary>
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
