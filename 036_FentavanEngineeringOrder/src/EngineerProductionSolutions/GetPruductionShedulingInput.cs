/*
 * Filters production scheduling by a nullable date range, an optional ProductionType enum value
 * and a solution code string.
 */
using Fentavan.SplitOrder.Orders;
using System;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutions
{
    public class GetPruductionShedulingInput
    {
        public DateTime? solutionProductionDateMin { get; set; }
        public DateTime? solutionProductionDateMax { get; set; }
        public ProductionType? productionType { get; set; } 
        public string SolutionCode { get; set; }
    }
}
