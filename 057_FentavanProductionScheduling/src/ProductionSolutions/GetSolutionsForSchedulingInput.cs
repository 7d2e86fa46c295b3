/*
 * Request for selecting production solutions to schedule, paged and sorted through the ABP base
 * class. It filters by solution numbers, status, type, production date range, production type,
 * batch-generation flag, solution code and factories.
 */
using Fentavan.SplitOrder.Orders;
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    public class GetSolutionsForSchedulingInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// The constructor is empty, so SolutionNos and FactoryIds start as null.
        /// </summary>
        public GetSolutionsForSchedulingInput()
        {
        }

        public List<string> SolutionNos { get; set; }
        public SolutionStatusType? solutionStatus { get; set; }
        public SolutionType? solutionType { get; set; }
        public DateTime? solutionProductionDateMin { get; set; }
        public DateTime? solutionProductionDateMax { get; set; }
        public ProductionType? productionType { get; set; }
        public bool? IsGenerateProductionBatch { get; set; }
        public string solutionCode { get; set; }

        public List<Guid?> FactoryIds { get; set; }
    }
}
