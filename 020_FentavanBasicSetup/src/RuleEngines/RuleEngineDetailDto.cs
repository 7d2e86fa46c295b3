/*
 * Output shape of a rule engine detail. EntityDto<Guid> adds only the Id, with no audit fields.
 * Unlike the create and update inputs, it declares no length limits. ParentId is nullable, so a
 * detail may have no parent.
 */
using Fentavan.BasicSetup.RuleEngineDetails;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.RuleEngines
{
    public class RuleEngineDetailDto : EntityDto<Guid>
    {
        public Guid RuleEngineId { get; set; }

        public string RuleName { get; set; }

        public Guid? ParentId { get; set; }

        public string ErrorMessage { get; set; }

        public ErrorType ErrorType { get; set; }

        public RuleExpressionType RuleExpressionType { get; set; }

        public string Expression { get; set; }

        public string SuccessEvent { get; set; }

        public virtual int TransferType { get; set; }

        public bool IsEnable { get; set; }

        public int LevelIndex { get; set; }

        public string NodeIndex { get; set; }

        public string SqlExpress { get; set; }
    }
}
