/*
 * Carries the query for a paged, sorted list of production solution orders: paging and sorting
 * come from the ABP base class PagedAndSortedResultRequestDto, and every other member is an
 * optional criterion. Each criterion is nullable, so a caller sets only the ones it needs and
 * leaves the rest null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderProductionSolutionOrders
{
    public class GetStandardOrderProductionSolutionOrdersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Each date criterion is a Min/Max pair on one timestamp, and the two ends are separate
        /// nullables, so either end can be given alone. For example, CompleteBatchDateTimeMin can
        /// be set while CompleteBatchDateTimeMax stays null.
        /// </summary>
        public DateTime? CompleteBatchDateTimeMin { get; set; }
        public DateTime? CompleteBatchDateTimeMax { get; set; }

        public DateTime? CompleteProductionSolutionDateTimeMin { get; set; }
        public DateTime? CompleteProductionSolutionDateTimeMax { get; set; }

        public DateTime? CompleteWorkOrderDateTimeMin { get; set; }
        public DateTime? CompleteWorkOrderDateTimeMax { get; set; }

        public DateTime? ConfirmBatchDateTimeMin { get; set; }
        public DateTime? ConfirmBatchDateTimeMax { get; set; }

        public string FactoryCode { get; set; }

        /// <summary>
        /// The four flags are bool? rather than bool, so null stays distinct from an explicit
        /// false.
        /// </summary>
        public bool? IsCompleteBatch { get; set; }

        public bool? IsCompleteProductionSolution { get; set; }

        public bool? IsCompleteWorkOrder { get; set; }

        public bool? IsConfirmBatch { get; set; }

        public Guid? OrderId { get; set; }

        public string OrderName { get; set; }

        public Guid? ProductionSolutionConfigId { get; set; }

        public string SolutionConfigCode { get; set; }

        public string SolutionOrderColour1 { get; set; }

        public string SolutionOrderColour2 { get; set; }

        public string SolutionOrderColour3 { get; set; }

        public string SolutionOrderColour4 { get; set; }

        public string SolutionOrderColour5 { get; set; }
    }
}
