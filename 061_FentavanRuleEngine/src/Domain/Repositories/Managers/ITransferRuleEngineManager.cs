using RulesEngine.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.RuleEngine.Domain.Repositories.Managers
{
    /// <summary>
    /// 业务规则外部接口
    /// 传入业务参数获取规则引擎的返回结果集
    /// </summary>
    public interface ITransferRuleEngineManager : ITransientDependency
    {
        /// <summary>
        /// 对某个相应的业务执行规则
        /// </summary>
        /// <param name="key">分类代码</param>
        /// <param name="ruleModelJson">业务参数JSON对象</param>
        /// <returns></returns>
        Task<List<string>> TransferRuleEngine(string key, string ruleModelJson);

        /// <summary>
        /// 对某个相应的业务执行规则
        /// </summary>
        /// <param name="key"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        Task<List<string>> TransferRuleEngine(string key, object item);

        /// <summary>
        /// 获取规则引擎Connector
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        Task<string> GetRuleEngineConnectorAsync(string key);

        /// <summary>
        /// 移除分类规则缓存(ABP框架方式)
        /// 注意：这种方式可以刷新同一服务器的缓存，如果是多个服务器记得需要加上配置端口
        /// </summary>
        /// <param name="key">分类代码</param>
        /// <returns></returns>
        Task RemoveRuleEngineCacheAsync(string key);

        /// <summary>
        /// 移除分类规则缓存(ABP框架方式)
        /// 注意：这种方式可以刷新同一服务器的缓存，如果是多个服务器记得需要加上配置端口
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task RemoveRuleEngineCacheAsync(Guid id);

        /// <summary>
        /// 对某个相应的业务执行规则
        /// </summary>
        /// <param name="id"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        Task<List<string>> TransferRuleEngine(Guid id, object item);
    }
}
