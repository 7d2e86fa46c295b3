/*
 * Update input for a rebate definition. It matches the create input field for field, with the same
 * StringLength caps and the MapIds and DealerIds lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MarketingRebates
{
    public class MarketingRebateUpdateDto
    {
        /// <summary>
        /// Every scalar is nullable, so an absent field arrives as null rather than a default such
        /// as false or 0.
        /// </summary>
        public DateTime? EndTime { get; set; }

        public bool? IsEnable { get; set; }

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
        /// MapIds and DealerIds are not initialised, so they are null unless sent; code reading
        /// them has to handle null as well as an empty list.
        /// </summary>
        public List<Guid> MapIds { get; set; }
        public List<Guid> DealerIds { get; set; }
    }
}
