/*
 * Pairs a solution number with a RejectEngineerProductionSolutionStatus value for a rejection
 * call.
 */
namespace Fentavan.EngineeringOrder.EngineerProductionSolutions
{
    public class RejectEngineerProductionSolutionDto
    {
        public string SolutionNo { get; set; }
        public RejectEngineerProductionSolutionStatus rejectEngineerProductionSolutionStatus { get; set; }


    }
}
