using Fentavan.StandardOrder.StandardProductionSolutionDetails;

namespace Fentavan.StandardOrder.StandardProductionSolutionDetailMetals
{
    /// <summary>
    /// A metal fitting with its production solution detail.
    /// </summary>
    public class StandardProductionSolutionDetailMetalWithNavigationPropertiesDto
    {
        public StandardProductionSolutionDetailMetalDto StandardProductionSolutionDetailMetal { get; set; }
        public StandardProductionSolutionDetailDto StandardProductionSolutionDetail { get; set; }
    }
}
