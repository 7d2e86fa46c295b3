/*
 * Pairs a machining sequence with the edge process template it belongs to, so both are returned
 * together as one result.
 */
using Fentavan.SplitOrder.EdgeProcessTemplates;

namespace Fentavan.SplitOrder.EdgeMachiningSequences
{
    public class EdgeMachiningSequenceWithNavigationPropertiesDto
    {
        public EdgeMachiningSequenceDto EdgeMachiningSequence { get; set; }
        public EdgeProcessTemplateDto EdgeProcessTemplate { get; set; }
        
    }
}
