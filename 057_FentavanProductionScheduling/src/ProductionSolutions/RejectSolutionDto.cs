/*
 * Pairs a solution, named by its SolutionNo, with a RejectProductionSolutionStatus value.
 */
namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    public class RejectSolutionDto
    {
        public string SolutionNo { get; set; }
        public RejectProductionSolutionStatus RejectProductionSolutionStatus { get; set; }
    }
}
