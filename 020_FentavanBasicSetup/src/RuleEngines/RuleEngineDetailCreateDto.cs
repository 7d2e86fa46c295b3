/*
 * Input for creating one rule engine detail, tied to its engine by RuleEngineId and, optionally,
 * to a parent detail by ParentId. StringLength declares limits of 50 characters for RuleName and
 * 500 for NodeIndex for data-annotation validation. The class has no Id of its own.
 */
using Fentavan.BasicSetup.RuleEngineDetails;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Validation;

namespace Fentavan.BasicSetup.RuleEngines
{
    public class RuleEngineDetailCreateDto 
    {
        public Guid RuleEngineId { get; set; }

        [StringLength(50)]
        public string RuleName { get; set; }

        public Guid? ParentId { get; set; }

        public string ErrorMessage { get; set; }

        public ErrorType ErrorType { get; set; }

        public RuleExpressionType RuleExpressionType { get; set; }

        public string Expression { get; set; }

        public string SuccessEvent { get; set; }

        public int TransferType { get; set; }

        public bool IsEnable { get; set; }

        public int LevelIndex { get; set; }

        [StringLength(500)]
        public string NodeIndex { get; set; }

        public string SqlExpress { get; set; }
    }
}
