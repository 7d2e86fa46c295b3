using Fentavan.BasicSetup.CodeRuleDetails;
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.iShare.Client.Forms.BasicSetup.ViewModels
{
    public class CodeRuleDetailViewModel
    {
        [Display(AutoGenerateField = false)]
        public System.Guid Id { get; set; }
        public CodeRuleDetailType Type { get; set; }
        /// <summary>
        /// Validation rejects a Rule longer than 30 characters.
        /// </summary>
        [StringLength(30)]
        public string Rule { get; set; }
        [Required]
        public int Sort { get; set; }
        public int Length { get; set; }
        [Display(AutoGenerateField = false)]
        public System.Guid? CodeRuleId { get; set; }
    }
}
