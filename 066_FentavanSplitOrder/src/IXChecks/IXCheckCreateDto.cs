/*
 * Input for creating a check rule, in which only Title, ErrorLevel, Remark and RuleVersion carry
 * length caps.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.IXChecks
{
    public class IXCheckCreateDto
    {
        [StringLength(200)]
        public string Title { get; set; }

        [StringLength(20)]
        public string ErrorLevel { get; set; }

        [StringLength(2000)]
        public string Remark { get; set; }

        /// <summary>
        /// Models, DataSets, Condition and ConditionGroup have no StringLength, so their length is
        /// not bounded by this type.
        /// </summary>
        public string Models { get; set; }

        public string DataSets { get; set; }

        public string Condition { get; set; }

        public string ConditionGroup { get; set; }

        /// <summary>
        /// IsActive and ShowIndex are not nullable, so they default to false and 0 when omitted.
        /// </summary>
        public bool IsActive { get; set; }

        public int ShowIndex { get; set; }

        [StringLength(10)]
        public string RuleVersion { get; set; }

        public Guid? TreeNodeId { get; set; }
    }
}
