/*
 * Bundles one production solution DTO with a single detail, detail part and detail metal DTO.
 * These are four separate references, any of which may be null.
 */
using Fentavan.ProductionScheduling.ProductionSolutionDetailMetals;
using Fentavan.ProductionScheduling.ProductionSolutionDetailParts;
using Fentavan.ProductionScheduling.ProductionSolutionDetails;

namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    public class ProductionSolutionEntiretyWithPropertiesDto
    {
        public ProductionSolutionDto productionSolution { get; set; }
        public ProductionSolutionDetailDto productionSolutionDetail { get; set; }
        public ProductionSolutionDetailPartDto productionSolutionDetailPart { get; set; }
        public ProductionSolutionDetailMetalDto productionSolutionDetailMetal { get; set; }

    }
}
