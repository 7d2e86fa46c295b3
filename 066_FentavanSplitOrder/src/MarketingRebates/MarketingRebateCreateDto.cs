/*
 * Create input for a rebate definition: schedule, enable flag, priority, enum settings and value,
 * with StringLength caps on its text fields. Beyond the read shape's fields, it carries two Guid
 * lists, MapIds and DealerIds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MarketingRebates
{
    public class MarketingRebateCreateDto
    {
        public DateTime? EndTime { get; set; }

        public bool? IsEnable { get; set; }

        /// <summary>
        /// StringLength without a minimum lets null and empty strings pass and rejects only text
        /// over the cap, here 2000 characters.
        /// </summary>
        [StringLength(2000)]
        public string MapExp { get; set; }

        [StringLength(100)]
        public string MarketingName { get; set; }

        public RebateLevel? OrderLevel { get; set; }

        [StringLength(50)]
        public string OrderSource { get; set; }

        public int? PriorityIndex { get; set; }

        public RebateSrcType? RebateSrcType { get; set; }

        public RebateTimeType? RebateTimeType { get; set; }

        public RebateType? RebateType { get; set; }

        public decimal? RebateValue { get; set; }

        [StringLength(300)]
        public string BindMapText { get; set; }

        [StringLength(1000)]
        public string Remark { get; set; }

        public DateTime? StartTime { get; set; }

        public UpperLimitType? UpperLimitType { get; set; }
        /// <summary>
        /// Neither list is initialised here, so each is null unless the caller sends it.
        /// </summary>
        public List<Guid> MapIds { get; set; }
        public List<Guid> DealerIds { get; set; }
    }
}
