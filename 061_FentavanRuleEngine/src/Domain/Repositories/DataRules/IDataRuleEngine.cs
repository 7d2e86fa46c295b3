/*
 * Declares a transient-registered contract that exposes a rule module id, a rule name, a key and
 * an untyped rule entity.
 */
using Volo.Abp.DependencyInjection;

namespace Fentavan.RuleEngine.Domain.Repositories.DataRules
{
    /// <summary>
    /// 数据规则获取接口
    /// </summary>
    public interface IDataRuleEngine : ITransientDependency
    {
        int RuleModuleId { get; }
        string RuleName { get; }
        string Key { get; }
        object RuleEntity { get; }
    }
}
