/*
 * Returns one edge groove program detail, with Id and the creation and modification audit fields
 * inherited from AuditedEntityDto<Guid>. It has the same fields as the create and update inputs,
 * plus GrooveEdge, which neither input takes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.EdgeGrooveProgramDetails
{
    public class EdgeGrooveProgramDetailDto : AuditedEntityDto<Guid>
    {
        public float GrooveDistance1 { get; set; }

        public string GrooveSurface1 { get; set; }

        public float GrooveStartPostion1 { get; set; }

        public float GrooveLength1 { get; set; }

        public float GrooveDistance2 { get; set; }

        public string GrooveSurface2 { get; set; }

        public float GrooveStartPosition2 { get; set; }

        public float GrooveLength2 { get; set; }

        public float GrooveDistance3 { get; set; }

        public string GrooveSurface3 { get; set; }

        public float GrooveStartPosition3 { get; set; }

        public float GrooveLength3 { get; set; }

        public virtual float GrooveHeight3 { get; set; }

        public bool FlipGrooving { get; set; }

        public string GroovingProgram { get; set; }

        /// <summary>
        /// Guid of the parent edge groove program. The with-navigation-properties DTO pairs this
        /// detail with that program's DTO.
        /// </summary>
        public Guid EdgeGrooveProgramId { get; set; }

        public string GrooveEdge { get; set; }

        /// <summary>
        /// These are plain floats that default to 0, so a detail whose windows were never set
        /// reports 0 for both Min and Max.
        /// </summary>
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
    }
}
