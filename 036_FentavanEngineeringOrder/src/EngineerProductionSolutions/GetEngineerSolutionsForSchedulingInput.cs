/*
 * Selects production solutions for scheduling by a list of solution numbers, a nullable production
 * date range and an optional production type. The type is given as an int, not as the
 * ProductionType enum used in GetPruductionShedulingInput.
 */
using Fentavan.SplitOrder.Orders;
using System;
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutions
{
    public class GetEngineerSolutionsForSchedulingInput
    {
        public GetEngineerSolutionsForSchedulingInput()
        {
              
        }

        public List<string> SolutionNos { get; set; }
        public DateTime? solutionProductionDateMin { get; set; }
        public DateTime? solutionProductionDateMax { get; set; }
        public int? productionType { get; set; }

        /// <summary>
        /// 判断看过是否进项了生产生成的入口
        /// </summary>
        public bool? IsGenerateProductionBatch { get; set; }


    }
}
