/*
 * Returns one edge machining sequence, with Id and audit fields from AuditedEntityDto<Guid>. Its
 * fields match the create and update DTOs, without their length limits.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.EdgeMachiningSequences
{
    public class EdgeMachiningSequenceDto : AuditedEntityDto<Guid>
    {
        public bool Orientation { get; set; }

        public string DrFlipY { get; set; }

        public float GrooveDE1 { get; set; }

        public float GrooveWI1 { get; set; }

        public float GrooveDE2 { get; set; }

        public float GrooveWI2 { get; set; }

        public string Edge1 { get; set; }

        public string Edge2 { get; set; }

        public string Edge3 { get; set; }

        public string Edge4 { get; set; }

        public bool Flip { get; set; }

        public string Machine { get; set; }

        /// <summary>
        /// Links the sequence to its process template, whose DTO the with-navigation-properties DTO
        /// carries alongside it.
        /// </summary>
        public Guid EdgeProcessTemplateId { get; set; }
    }
}
