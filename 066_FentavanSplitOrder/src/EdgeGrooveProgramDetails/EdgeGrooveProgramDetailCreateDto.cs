/*
 * Carries the input for creating one edge groove program detail, linked to its parent by
 * EdgeGrooveProgramId. It holds up to three grooves, each with distance, surface, start position
 * and length, plus FlipGrooving and GroovingProgram. It also holds Min/Max start and end point
 * pairs for three groups: plain, B and H.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.EdgeGrooveProgramDetails
{
    public class EdgeGrooveProgramDetailCreateDto
    {
        public float GrooveDistance1 { get; set; }

        /// <summary>
        /// Surface codes are capped at two characters. StringLength lets null through, so an unset
        /// surface still passes validation.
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
        /// A non-nullable Guid with no Required attribute, so an omitted parent id arrives as
        /// Guid.Empty instead of failing validation.
        /// </summary>
        public Guid EdgeGrooveProgramId { get; set; }
    }
}
