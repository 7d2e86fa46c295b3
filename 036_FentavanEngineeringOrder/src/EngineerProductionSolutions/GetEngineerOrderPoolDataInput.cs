/*
 * Filters the engineering order pool by solution, order and configuration values. The nullable
 * bools are three-state, so true, false and no value can be told apart. OrderIds is a list of
 * order keys that may itself be null.
 */
using System.Collections.Generic;
namespace Fentavan.EngineeringOrder.EngineerProductionSolutions
{
    public class GetEngineerOrderPoolDataInput
    {
        public string SolutionConfigCode { get; set; }
        public string SolutionNo { get; set; }
        public bool? IsCreateProductionSolution { get; set; }
        public List<string> OrderIds { get; set; }
        public bool? IsCompleteProductionSolution { get; set; }
        public string OrderName { get; set; }
        public System.Guid? ProductionSolutionConfigId { get; set; }
    }
}
