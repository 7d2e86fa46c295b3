using RulesEngine.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.RuleEngine.Domain.Repositories.Managers
{
    /// <summary>
    /// Source of workflows per category, loaded by code or by id.
    /// </summary>
    public interface IRuleEngineManager : ITransientDependency
    {
        /// <summary>
        /// 获取分类工作流
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<List<Workflow>> GetWorkflowAsyncs(Guid id);

        /// <summary>
        /// 获取分类工作流
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        Task<List<Workflow>> GetWorkflowAsyncs(string key);

        /// <summary>
        /// 获取规则引擎Connector
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        Task<string> GetRuleEngineConnectorAsync(string key);
    }
}
