/*
 * Holds one rule's details for editing; Id and ParentId are nullable Guids, so both may be unset,
 * while RuleEngineId always has a value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.RuleEngine.ViewModules
{
    public class RuleEngineDetailViewModel
    { public RuleEngineDetailViewModel()
        {
            // New instances start enabled; the bool would otherwise default to false.
            IsEnable = true;
        }
        public Guid? Id { get; set; }

        [Required]
        public string RuleName { get; set; }

        public Guid? ParentId { get; set; }

        public string ErrorMessage { get; set; }

        [Required]
        public int ErrorType { get; set; }

        [Required]
        public int RuleExpressionType { get; set; }

        [Required]
        public int TransferType { get; set; }

        public int TransferMethod { get; set; }
        public string Expression { get; set; }

        public string SuccessEvent { get; set; }

        public bool IsEnable { get; set; }

        public Guid RuleEngineId { get; set; }

        public string NodeIndex { get; set; }

        public int LevelIndex { get; set; }

        /// <summary>
        /// AutoGenerateField false tells UI generators that read DataAnnotations to leave
        /// SqlExpress out of generated fields.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string SqlExpress { get; set; }
    }
}
