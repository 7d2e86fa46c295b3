/*
 * Returns an edge-groove program detail to callers. AuditedEntityDto<Guid> adds the Id and audit
 * stamps, and the rest mirrors the create and update inputs without validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerEdgeGrooveProgramDetails
{
    public class EngineerEdgeGrooveProgramDetailDto : AuditedEntityDto<Guid>
    {
        public bool FlipGrooving { get; set; }

        public float GrooveDistance1 { get; set; }

        public float GrooveDistance2 { get; set; }

        public float GrooveDistance3 { get; set; }

        public float GrooveHeight3 { get; set; }

        public float GrooveLength1 { get; set; }

        public float GrooveLength2 { get; set; }

        public float GrooveLength3 { get; set; }

        public float GrooveStartPosition2 { get; set; }

        public float GrooveStartPosition3 { get; set; }

        /// <summary>
        /// The name keeps the GrooveStartPostion1 spelling of the inputs, so mapping by name
        /// matches across all three classes.
        /// </summary>
        public float GrooveStartPostion1 { get; set; }

        public string GrooveSurface1 { get; set; }

        public string GrooveSurface2 { get; set; }

        public string GrooveSurface3 { get; set; }

        public string GroovingProgram { get; set; }

        /// <summary>
        /// This is null when the detail references no groove program. The twelve point bounds
        /// follow it in the same order as the inputs.
        /// </summary>
        public Guid? EngineerEdgeGrooveProgramId { get; set; }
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
