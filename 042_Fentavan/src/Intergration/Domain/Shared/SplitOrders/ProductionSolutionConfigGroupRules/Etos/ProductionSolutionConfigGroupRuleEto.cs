using System;

namespace Fentavan.Intergration.Domain.Shared.SplitOrders.ProductionSolutionConfigGroupRules.Etos
{
    /// <summary>
    /// Groups parts whose thickness falls between ThkMin and ThkMax. A null bound leaves that side
    /// open, assuming the rule engine treats it that way.
    /// </summary>
    public class ProductionSolutionConfigGroupRuleEto
    {

        /// <summary>
        /// 主键Id
        /// </summary>
        public virtual Guid Id { get; set; }

        /// <summary>
        /// 厚度始
        /// </summary>
        public virtual decimal? ThkMin { get; set; }

        /// <summary>
        /// 厚度止
        /// </summary>
        public virtual decimal? ThkMax { get; set; }

        /// <summary>
        /// 分组标识
        /// </summary>
        public virtual string GroupTag { get; set; }


        /// <summary>
        ///备注
        /// </summary>
        public virtual string Remark { get; set; }
        /// <summary>
        /// 规则表达式
        /// </summary>
        public virtual string RuleExpression { get; set; }

        /// <summary>
        ///生产方案配置Id
        /// </summary>
        public virtual Guid? ProductionSolutionConfigId { get; set; }
    }
}
