/*
 * Carries the replacement values for an existing edge groove program detail, with the same fields
 * and length limits as the create DTO. Every numeric and bool field is non-nullable, so a field
 * the caller leaves out arrives as 0 or false and cannot be told apart from an explicit zero.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.EdgeGrooveProgramDetails
{
    public class EdgeGrooveProgramDetailUpdateDto
    {
        public float GrooveDistance1 { get; set; }

        /// <summary>
        /// Two-character limit, as in the create DTO. Null passes StringLength.
        /// </summary>
        [StringLength(2)]
        public string GrooveSurface1 { get; set; }

        public float GrooveStartPostion1 { get; set; }

        public float GrooveLength1 { get; set; }

        public float GrooveDistance2 { get; set; }

        [StringLength(2)]
        public string GrooveSurface2 { get; set; }

        public float GrooveStartPosition2 { get; set; }

        public float GrooveLength2 { get; set; }

        public float GrooveDistance3 { get; set; }

        [StringLength(2)]
        public string GrooveSurface3 { get; set; }

        public float GrooveStartPosition3 { get; set; }

        public float GrooveLength3 { get; set; }

        public virtual float GrooveHeight3 { get; set; }

        public bool FlipGrooving { get; set; }

        /// <summary>
        /// Program name limited to 20 characters, as in the create DTO.
        /// </summary>
        [StringLength(20)]
        public string GroovingProgram { get; set; }

        public float GrooveStartPointMin { get; set; }

        public float GrooveStartPointMax { get; set; }

        public float GrooveEndPointMin { get; set; }

        public float GrooveEndPointMax { get; set; }

        public float BGrooveStartPointMin { get; set; }

        public float BGrooveStartPointMax { get; set; }

        public float BGrooveEndPointMin { get; set; }

        public float BGrooveEndPointMax { get; set; }

        public float HGrooveStartPointMin { get; set; }

        public float HGrooveStartPointMax { get; set; }

        public float HGrooveEndPointMin { get; set; }

        public float HGrooveEndPointMax { get; set; }

        /// <summary>
        /// Arrives as Guid.Empty when omitted, because there is no Required attribute here.
        /// </summary>
        public Guid EdgeGrooveProgramId { get; set; }
    }
}
