/*
 * Paged, sorted query input for check rules, with a text filter, per-field filters, an IsActive
 * flag and a ShowIndex range.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.IXChecks
{
    public class GetIXChecksInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Title { get; set; }

        public string ErrorLevel { get; set; }

        public string Remark { get; set; }

        public string Models { get; set; }

        public string DataSets { get; set; }

        public string Condition { get; set; }

        public string ConditionGroup { get; set; }

        /// <summary>
        /// A bool? has three states, so null stays distinct from false here.
        /// </summary>
        public bool? IsActive { get; set; }

        public int? ShowIndexMin { get; set; }
        public int? ShowIndexMax { get; set; }

        public string RuleVersion { get; set; }

        public Guid? TreeNodeId { get; set; }
    }
}
