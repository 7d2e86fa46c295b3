/*
 * Query input for rebate definitions, paged and sorted. It filters by free text, several string
 * fields, enum values and an enable flag. It also takes lower and upper bounds for start time, end
 * time, priority and rebate value.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingRebates
{
    public class GetMarketingRebatesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// The time, priority and value filters come as separate nullable Min and Max properties,
        /// so a caller can supply one bound without the other.
        /// </summary>
        public DateTime? EndTimeMin { get; set; }
        public DateTime? EndTimeMax { get; set; }

        public bool? IsEnable { get; set; }

        public string MapExp { get; set; }

        public string MarketingName { get; set; }

        public RebateLevel? OrderLevel { get; set; }

        public string OrderSource { get; set; }

        public int? PriorityIndexMin { get; set; }
        public int? PriorityIndexMax { get; set; }

        public RebateSrcType? RebateSrcType { get; set; }

        public RebateTimeType? RebateTimeType { get; set; }

        public RebateType? RebateType { get; set; }

        public decimal? RebateValueMin { get; set; }
        public decimal? RebateValueMax { get; set; }
        public string BindMapText { get; set; }

        public string Remark { get; set; }

        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }

        public UpperLimitType? UpperLimitType { get; set; }
        public Guid? ExcludeId { get; set; }
    }
}
