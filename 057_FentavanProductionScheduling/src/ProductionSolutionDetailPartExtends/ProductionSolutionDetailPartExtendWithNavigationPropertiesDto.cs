using Fentavan.ProductionScheduling.ProductionSolutionDetailParts;

namespace Fentavan.ProductionScheduling.ProductionSolutionDetailPartExtends
{
    /// <summary>
    /// A ProductionSolutionDetailPartExtend row with its ProductionSolutionDetailPart, as the list
    /// and navigation-property gets return it.
    /// </summary>
    public class ProductionSolutionDetailPartExtendWithNavigationPropertiesDto
    {
        public ProductionSolutionDetailPartExtendDto ProductionSolutionDetailPartExtend { get; set; }
        public ProductionSolutionDetailPartDto ProductionSolutionDetailPart { get; set; }
    }
}
