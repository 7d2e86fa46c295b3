using Fentavan.StandardOrder.StandardProductionSolutionDetailParts;

namespace Fentavan.StandardOrder.StandardProductionSolutionDetailPartExtends
{
    /// <summary>
    /// The edge profiles of a solution part with the part.
    /// </summary>
    public class StandardProductionSolutionDetailPartExtendWithNavigationPropertiesDto
    {
        public StandardProductionSolutionDetailPartExtendDto StandardProductionSolutionDetailPartExtend { get; set; }
        public StandardProductionSolutionDetailPartDto StandardProductionSolutionDetailPart { get; set; }
    }
}
