/*
 * Pairs a machining sequence DTO with the DTO of the process template it references, so both are
 * returned in one object.
 */
using Fentavan.EngineeringOrder.EngineerEdgeProcessTemplates;

namespace Fentavan.EngineeringOrder.EngineerEdgeMachiningSequences
{
    public class EngineerEdgeMachiningSequenceWithNavigationPropertiesDto
    {
        public EngineerEdgeMachiningSequenceDto EngineerEdgeMachiningSequence { get; set; }
        public EngineerEdgeProcessTemplateDto EngineerEdgeProcessTemplate { get; set; }
        
    }
}
