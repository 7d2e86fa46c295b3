/*
 * Pairs one saw picture browse DTO with the DTO of its production solution so both travel together
 * in one result.
 */
using Fentavan.ProductionScheduling.ProductionSolutions;

namespace Fentavan.ProductionScheduling.ProductionSolutionSawPictureBrowses
{
    public class ProductionSolutionSawPictureBrowseWithNavigationPropertiesDto
    {
        public ProductionSolutionSawPictureBrowseDto ProductionSolutionSawPictureBrowse { get; set; }
        public ProductionSolutionDto ProductionSolution { get; set; }
    }
}
