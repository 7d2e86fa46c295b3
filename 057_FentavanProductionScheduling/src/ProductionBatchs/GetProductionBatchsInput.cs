/*
 * Query input for listing production batches, with paging and sorting inherited from the ABP base
 * class. It offers a free-text filter, exact-value filters on strings, enums, flags and ids, and
 * Min/Max pairs for dates, counts and area. Every value type is nullable and every string or list
 * may be null, so each filter can be left out independently.
 */
using Fentavan.ProductionScheduling.ProductionSolutions;
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class GetProductionBatchsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SolutionNo { get; set; }

        public string PlanNo { get; set; }

        public string Handler { get; set; }

        /// <summary>
        /// Each bound of the start-date window is separate and nullable, so a query can give only a
        /// lower limit or only an upper limit.
        /// </summary>
        public DateTime? ProductionStartDateMin { get; set; }

        public DateTime? ProductionStartDateMax { get; set; }

        public DateTime? ProductionEndDateMin { get; set; }

        public DateTime? ProductionEndDateMax { get; set; }

        public BatchStatus? BatchStatus { get; set; }

        /// <summary>
        /// The batch type is filtered with the SolutionType enum from the ProductionSolutions
        /// namespace.
        /// </summary>
        public SolutionType? BatchType { get; set; }

        public bool? IsOptimize { get; set; }

        public bool? IsGenerateMR { get; set; }

        /// <summary>
        /// A nullable bool, so this filter has three states: absent, true or false.
        /// </summary>
        public bool? ProductionType { get; set; }

        /// <summary>
        /// Order part count bounds are int, while the area bounds below are float.
        /// </summary>
        public int? TotalOrderPartCntMin { get; set; }
        public int? TotalOrderPartCntMax { get; set; }

        public float? TotalOrderPartAreaMin { get; set; }
        public float? TotalOrderPartAreaMax { get; set; }

        public int? TotalOrderNumMin { get; set; }
        public int? TotalOrderNumMax { get; set; }

        /// <summary>
        /// 是否导出
        /// </summary>
        public bool? IsExport { get; set; }
        public bool? IsProductionBatchUrgent { get; set; }
        public bool? IsRelease { get; set; }
        public string ReleaseHandler { get; set; }

        public DateTime? ReleaseDateMin { get; set; }
        public DateTime? ReleaseDateMax { get; set; }

        public string TotalColour1 { get; set; }
        public string TotalColour2 { get; set; }
        public string TotalColour3 { get; set; }
        public string TotalColour4 { get; set; }
        public string TotalColour5 { get; set; }
        public string SolutionConfigCode { get; set; }
        public string SolutionConfigName { get; set; }

        /// <summary>
        /// 优化方案Id
        /// </summary>
        public Guid? ProductionSolutionId { get; set; }

        public string OrderId { get; set; }

        public string SalesOrderNo { get; set; }
        /// <summary>
        /// 工厂Id
        /// </summary>
        public List<Guid?> FactoryIds { get; set; }
        /// <summary>
        /// 车间Id
        /// </summary>
        public Guid? WorkShopId { get; set; }
    }
}
