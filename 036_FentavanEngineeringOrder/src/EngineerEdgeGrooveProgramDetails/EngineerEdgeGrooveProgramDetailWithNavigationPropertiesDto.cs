/*
 * Pairs a groove program detail DTO with the DTO of the groove program it references, so both can
 * travel in one object.
 */
using Fentavan.EngineeringOrder.EngineerEdgeGroovePrograms;

namespace Fentavan.EngineeringOrder.EngineerEdgeGrooveProgramDetails
{
    public class EngineerEdgeGrooveProgramDetailWithNavigationPropertiesDto
    {
        public EngineerEdgeGrooveProgramDetailDto EngineerEdgeGrooveProgramDetail { get; set; }
        public EngineerEdgeGrooveProgramDto EngineerEdgeGrooveProgram { get; set; }
        
    }
}
