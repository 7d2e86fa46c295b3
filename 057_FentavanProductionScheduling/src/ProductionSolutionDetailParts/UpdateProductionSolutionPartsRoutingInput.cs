
namespace Fentavan.ProductionScheduling.ProductionSolutionDetailParts
{
    /// <summary>
    /// Replaces oldRoute by newRoute in the routings of a solution's parts (isReplace), or drops
    /// oldRoute from them; routeConnect is the character between the steps of a routing.
    /// </summary>
    public class UpdateProductionSolutionPartsRoutingInput
    {
        public string solutionNo { get; set; }
        public string oldRoute { get; set; }
        public string newRoute { get; set; }
        public bool isReplace { get; set; }
        public string routeConnect { get; set; }
    }
}
