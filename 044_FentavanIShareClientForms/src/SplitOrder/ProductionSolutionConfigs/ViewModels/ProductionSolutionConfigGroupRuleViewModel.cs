using System;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ProductionSolutionConfigs.ViewModels
{
    /// <summary>
    /// A grouping rule of a production plan configuration: a thickness range (open where a bound
    /// is empty), its group tag, rule expression and remark.
    /// </summary>
    public class ProductionSolutionConfigGroupRuleViewModel
    {
        public Guid Id { get; set; }

        public decimal? ThkMin { get; set; }

        public decimal? ThkMax { get; set; }

        public string GroupTag { get; set; }

        public string Remark { get; set; }

        public string RuleExpression { get; set; }

        public Guid? ProductionSolutionConfigId { get; set; }
    }
}
