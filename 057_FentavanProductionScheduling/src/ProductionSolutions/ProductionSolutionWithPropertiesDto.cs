/*
 * Bundles one production solution DTO with one detail DTO and one detail part DTO. It is
 * ProductionSolutionEntiretyWithPropertiesDto without the detail metal.
 */
using Fentavan.ProductionScheduling.ProductionSolutionDetailParts;
using Fentavan.ProductionScheduling.ProductionSolutionDetails;

namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    public class ProductionSolutionWithPropertiesDto
    {
        public ProductionSolutionDto productionSolution { get; set; }
        public ProductionSolutionDetailDto productionSolutionDetail { get; set; }
        public ProductionSolutionDetailPartDto productionSolutionDetailPart { get; set; }

    }
}
