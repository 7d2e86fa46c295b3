/*
 * Returns an edge machining sequence to callers. AuditedEntityDto<Guid> adds the Id and audit
 * stamps, and the fields mirror the create and update inputs without validation.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerEdgeMachiningSequences
{
    public class EngineerEdgeMachiningSequenceDto : AuditedEntityDto<Guid>
    {
        public string DrFlipY { get; set; }

        public string Edge1 { get; set; }

        public string Edge2 { get; set; }

        public string Edge3 { get; set; }

        public string Edge4 { get; set; }

        public bool Flip { get; set; }

        public float GrooveDE1 { get; set; }

        public float GrooveDE2 { get; set; }

        public float GrooveWI1 { get; set; }

        public float GrooveWI2 { get; set; }

        public string Machine { get; set; }

        public bool Orientation { get; set; }

        /// <summary>
        /// This is null when the sequence references no process template.
        /// </summary>
        public Guid? EngineerEdgeProcessTemplateId { get; set; }
    }
}
