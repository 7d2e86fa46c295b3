/*
 * Input for a new detail line of a code rule, optionally linked to its parent through CodeRuleId.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.CodeRuleDetails
{
    public class CodeRuleDetailCreateDto
    {
        /// <summary>
        /// Type and Sort are value types, so Required passes for any value, including 0.
        /// </summary>
        [Required]
        public CodeRuleDetailType Type { get; set; }
        [StringLength(30)]
        public string Rule { get; set; }
        [Required]
        public int Sort { get; set; }
        public int Length { get; set; }

        public Guid? CodeRuleId { get; set; }
    }
}
