/*
 * New values for an existing code rule detail, with the same fields and limits as
 * CodeRuleDetailCreateDto.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.CodeRuleDetails
{
    public class CodeRuleDetailUpdateDto
    {
        [Required]
        public CodeRuleDetailType Type { get; set; }
        /// <summary>
        /// Rule is optional but capped at 30 characters.
        /// </summary>
        [StringLength(30)]
        public string Rule { get; set; }
        [Required]
        public int Sort { get; set; }
        public int Length { get; set; }

        public Guid? CodeRuleId { get; set; }
    }
}
