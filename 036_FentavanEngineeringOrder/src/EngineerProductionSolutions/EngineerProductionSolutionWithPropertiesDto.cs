/*
 * Bundles one production solution with a single detail, a single detail part and a single detail
 * metal DTO, so one response can carry them together. Each slot holds one object rather than a
 * collection, and any of them may be null if left unset.
 */
using Fentavan.EngineeringOrder.EngineerProductionSolutionDetailMetals;
using Fentavan.EngineeringOrder.EngineerProductionSolutionDetailParts;
using Fentavan.EngineeringOrder.EngineerProductionSolutionDetails;
using Volo.Abp.Application.Dtos;
namespace Fentavan.EngineeringOrder.EngineerProductionSolutions
{
    public class EngineerProductionSolutionWithPropertiesDto
    {
        public EngineerProductionSolutionDto EngineerProductionSolution { get; set; }
        public EngineerProductionSolutionDetailDto EngineerProductionSolutionDetail { get; set; }
        public EngineerProductionSolutionDetailPartDto EngineerProductionSolutionDetailPart { get; set; }
        public EngineerProductionSolutionDetailMetalDto EngineerProductionSolutionDetailMetal { get; set; }
    }
}
