/*
 * Input for updating a check rule, with the same fields and length caps as the create input.
 * Models, DataSets, Condition and ConditionGroup have no length limit.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.IXChecks
{
    public class IXCheckUpdateDto
    {
        [StringLength(200)]
        public string Title { get; set; }

        [StringLength(20)]
        public string ErrorLevel { get; set; }

        [StringLength(2000)]
        public string Remark { get; set; }

        public string Models { get; set; }

        public string DataSets { get; set; }

        public string Condition { get; set; }

        public string ConditionGroup { get; set; }

        /// <summary>
        /// IsActive and ShowIndex are not nullable, so an update that omits them sends false and 0.
        /// </summary>
        public bool IsActive { get; set; }

        public int ShowIndex { get; set; }

        [StringLength(10)]
        public string RuleVersion { get; set; }

        public Guid? TreeNodeId { get; set; }
    }
}
