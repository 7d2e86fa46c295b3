/*
 * Input for editing a rule engine detail, with the same fields and StringLength limits as the
 * create input: 50 characters for RuleName and 500 for NodeIndex. It has no Id property, so this
 * object does not itself identify which detail to change.
 */
using Fentavan.BasicSetup.RuleEngineDetails;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.RuleEngines
{
    public class RuleEngineDetailUpdateDto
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
