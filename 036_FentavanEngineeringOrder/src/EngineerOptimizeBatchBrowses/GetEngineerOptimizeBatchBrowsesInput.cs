/*
 * Query parameters for listing optimisation batches: paging and sorting come from
 * PagedAndSortedResultRequestDto, FilterText is a free search term, and the strings, TenantId and
 * EngineerWorkOrderId are single values, while each numeric field of the batch is offered as a
 * nullable Min and Max pair of the same type.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.EngineeringOrder.EngineerOptimizeBatchBrowses
{
    public class GetEngineerOptimizeBatchBrowsesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Batch { get; set; }
        /// <summary>
        /// BatchIndexMin and BatchIndexMax are short to match the batch's BatchIndex, so a bound
        /// above 32767 cannot be expressed.
        /// </summary>
        public short? BatchIndexMin { get; set; }
        public short? BatchIndexMax { get; set; }

        public double? Boardm2Min { get; set; }
        public double? Boardm2Max { get; set; }
        public int? BoardQtysMin { get; set; }
        public int? BoardQtysMax { get; set; }

        public double? BoardsUtilizationMin { get; set; }
        public double? BoardsUtilizationMax { get; set; }

        public double? CostMin { get; set; }
        public double? CostMax { get; set; }

        public double? Cost2Min { get; set; }
        public double? Cost2Max { get; set; }

        public string CutFile { get; set; }

        public int? CycleMin { get; set; }
        public int? CycleMax { get; set; }

        public string OptimizeParameter { get; set; }
        public int? PartQtysMin { get; set; }
        public int? PartQtysMax { get; set; }
        public int? PictureQtysMin { get; set; }
        public int? PictureQtysMax { get; set; }

        public string PlanNo { get; set; }

        public double? ProductedPartm2Min { get; set; }
        public double? ProductedPartm2Max { get; set; }

        public double? RemainingMin { get; set; }
        public double? RemainingMax { get; set; }
        public int? RemainingQtyMin { get; set; }
        public int? RemainingQtyMax { get; set; }

        public double? ScrapMin { get; set; }
        public double? ScrapMax { get; set; }

        public double? Scrap2Min { get; set; }
        public double? Scrap2Max { get; set; }

        public string SplitNumber { get; set; }
        /// <summary>
        /// TenantId is a single Guid? value rather than a range; leaving it null sends no tenant
        /// value.
        /// </summary>
        public Guid? TenantId { get; set; }

        public double? TotalHoursMin { get; set; }
        public double? TotalHoursMax { get; set; }

        public int? UsedBoardQtyMin { get; set; }
        public int? UsedBoardQtyMax { get; set; }

        public int? UsedRemainingQtyMin { get; set; }
        public int? UsedRemainingQtyMax { get; set; }

        public string Wono { get; set; }
        
        /// <summary>
        /// EngineerWorkOrderId, when set, names one work order; null sends no work order value.
        /// </summary>
        public Guid? EngineerWorkOrderId { get; set; }
        
    }
}
