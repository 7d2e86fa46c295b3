/*
 * Pairs a detail part DTO with a StandardProductionSolutionDetailDto so that one result carries
 * both. Both properties stay null until they are assigned.
 */
using Fentavan.StandardOrder.StandardProductionSolutionDetails;

namespace Fentavan.StandardOrder.StandardProductionSolutionDetailParts
{
    public class StandardProductionSolutionDetailPartWithNavigationPropertiesDto
    {
        public StandardProductionSolutionDetailPartDto StandardProductionSolutionDetailPart { get; set; }
        public StandardProductionSolutionDetailDto StandardProductionSolutionDetail { get; set; }
        
    }
}
