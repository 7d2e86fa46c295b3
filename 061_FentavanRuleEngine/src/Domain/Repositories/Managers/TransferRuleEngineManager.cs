/*
 * Runs RulesEngine workflows for a category key or a Guid and returns the SuccessEvent strings of
 * the rules that passed. Workflow lists are kept in the ABP distributed cache under the prefix, a
 * dash and the key or id. On a cache miss they are loaded through IRuleEngineManager and stored.
 * The Remove methods delete those same entries, so the next run reloads them. The JSON overload
 * turns its input into an ExpandoObject and passes it to the object overload. Routing keys pass
 * through a parent-child filter; for any other key, every passing rule that has an event is
 * returned.
 */
using Fentavan.RuleEngine.Shared;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using RulesEngine;
using RulesEngine.Models;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Caching;
using Volo.Abp.DependencyInjection;

namespace Fentavan.RuleEngine.Domain.Repositories.Managers
{
    /// <summary>
    /// 业务规则外部接口
    /// 传入业务参数获取规则引擎的返回结果集
    /// </summary>
    public class TransferRuleEngineManager : ITransferRuleEngineManager, ITransientDependency
    {
        private IRuleEngineManager _ruleEngineManager;
        /// <summary>
        /// The cache holds whole workflow lists, not results, so cached rules are still evaluated
        /// against each new input.
        /// </summary>
        private readonly IDistributedCache<List<Workflow>> _cache;
        public TransferRuleEngineManager(IRuleEngineManager ruleEngineManager,
            IDistributedCache<List<Workflow>> distributedCache)
        {
            _cache = distributedCache;
            _ruleEngineManager = ruleEngineManager;
        }

        /// <summary>
        /// 对某个相应的业务执行规则
        /// </summary>
        /// <param name="key">分类代码</param>
        /// <param name="ruleModelJson">业务参数JSON对象</param>
        /// <returns></returns>
        public async Task<List<string>> TransferRuleEngine(string key, string ruleModelJson)
        {
            try
            {
                var expConverter = new ExpandoObjectConverter();
                // ExpandoObjectConverter turns nested JSON objects into ExpandoObjects and arrays
                // into lists, so rule expressions can reach fields by member access. Invalid JSON
                // throws here and is wrapped below.
                var t = JsonConvert.DeserializeObject<ExpandoObject>(ruleModelJson, expConverter);
                return await TransferRuleEngine(key, (object)t);
            }
            catch (Exception x)
            {
                throw new UserFriendlyException("规则引擎[" + key + "]异常信息是:" + x.Message);
            }
        }

        /// <summary>
        /// 对某个相应的业务执行规则
        /// </summary>
        /// <param name="key"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public async Task<List<string>> TransferRuleEngine(string key, object item)
        {
            try
            {
                // For key Routing this gives RuleEngineCacheKeys-Routing.
                // RemoveRuleEngineCacheAsync(string) builds the same text, and the two must stay
                // in step.
                string cacheKey = RuleEngineCacheKeyConsts.RuleEngineCacheKeys + "-" + key;
                var workflows = await _cache.GetAsync(cacheKey);
                List<string> strings = new List<string>();
                // Null means a cache miss. Whatever the loader returns is stored, including an
                // empty list, so later calls reuse it until the entry is removed.
                if (workflows == null)
                {
                    workflows = await _ruleEngineManager.GetWorkflowAsyncs(key);
                    await _cache.SetAsync(cacheKey, workflows);
                }
                // With no workflows, or no rules in the first workflow, nothing runs and an empty
                // list is returned. Rules in later workflows do not count toward this check.
                if (workflows.Count > 0 && workflows[0].Rules.Count() > 0)
                {
                    List<RuleResultTree> resultList = new List<RuleResultTree>();
                    // A new engine is built from all cached workflows on each call. It runs the
                    // workflow named by key and exposes the input to rule expressions under the
                    // parameter name key, e.g. Routing.SomeField for key Routing.
                    resultList = await new RulesEngine.RulesEngine(workflows.ToArray()).ExecuteAllRulesAsync(key, new RuleParameter(key, item));

                    //取规则成功的
                    GetRuleEngineRules(strings, resultList, key, workflows);
                }
                return strings;
            }
            catch (Exception x)
            {
                throw new UserFriendlyException("规则引擎[" + key + "]异常信息是:" + x.Message);
            }
        }

        /// <summary>
        /// Appends the events of passing rules in the order the engine returned them. For the six
        /// routing keys, ids records (Id, ParentId) for each accepted rule, and ParentId is
        /// compared as text with Guid.Empty's default form. Every passing rule under these keys
        /// needs ParentId and Id properties, or the lookup throws and the caller wraps the error.
        /// </summary>
        private void GetRuleEngineRules(List<string> results, IEnumerable<RuleResultTree> ruleResultTrees, string key, List<Workflow> workflows)
        {
            List<Volo.Abp.NameValue<string>> ids = new List<Volo.Abp.NameValue<string>>();
            if (key == RuleEngineKeyConsts.Routing || key == RuleEngineKeyConsts.SecondRouting
                || key == RuleEngineKeyConsts.EngineerRouting || key == RuleEngineKeyConsts.EngineerSecondRouting || key == RuleEngineKeyConsts.EngineerStandardSecondRouting
                || key == RuleEngineKeyConsts.CatalogOrderRouting)
            {
                if (ruleResultTrees != null)
                {
                    foreach (var ruleResultTree in ruleResultTrees)
                    {
                        if (ruleResultTree.IsSuccess)
                        {
                            // A child is accepted only if its parent is already recorded, so the
                            // parent must come earlier in the results. If the child has an event,
                            // it is also rejected when a sibling under the same parent was
                            // recorded first. Example: root A with event X passes, giving [X].
                            // Child B of A with event Y passes, giving [X, Y]. Child C of A with
                            // event Z then finds B recorded under A and is dropped.
                            if (ruleResultTree.Rule.Properties["ParentId"].ToString() != Guid.Empty.ToString()
                                && !ids.Any(x => x.Value == ruleResultTree.Rule.Properties["ParentId"].ToString() && !ruleResultTree.Rule.SuccessEvent.IsNullOrEmpty()) //如果存在同一父级与与子级之间互相存在引用则不会被加入到规则集
                                && ids.Any(x => x.Name == ruleResultTree.Rule.Properties["ParentId"].ToString()))  //添加子级加入到规则集
                            {
                                if (!ruleResultTree.Rule.SuccessEvent.IsNullOrEmpty())
                                {
                                    results.Add(ruleResultTree.Rule.SuccessEvent);
                                }
                                ids.Add(new Volo.Abp.NameValue<string>(ruleResultTree.Rule.Properties["Id"].ToString(), ruleResultTree.Rule.Properties["ParentId"].ToString()));
                            }
                            else
                            {
                                // Every passing root with an event is returned and recorded, so
                                // several roots may each contribute an event.
                                if (ruleResultTree.Rule.Properties["ParentId"].ToString() == Guid.Empty.ToString() && !ruleResultTree.Rule.SuccessEvent.IsNullOrEmpty()) //加入父规则
                                {
                                    results.Add(ruleResultTree.Rule.SuccessEvent);
                                    ids.Add(new Volo.Abp.NameValue<string>(ruleResultTree.Rule.Properties["Id"].ToString(), ruleResultTree.Rule.Properties["ParentId"].ToString()));
                                }
                                else
                                {
                                    // A passing root without an event adds nothing to results but
                                    // is still recorded, so its children can be accepted.
                                    if (ruleResultTree.Rule.Properties["ParentId"].ToString() == Guid.Empty.ToString() && ruleResultTree.Rule.SuccessEvent.IsNullOrEmpty()) //加入父规则,添加子级Id
                                    {
                                        ids.Add(new Volo.Abp.NameValue<string>(ruleResultTree.Rule.Properties["Id"].ToString(), ruleResultTree.Rule.Properties["ParentId"].ToString()));
                                    }
                                }
                            }
                        }

                    }
                }
            }
            else
            {
                if (ruleResultTrees != null)
                {
                    foreach (var ruleResultTree in ruleResultTrees)
                    {
                        // Outside the routing keys, each passing rule with a non-empty event is
                        // added, and duplicates are kept.
                        if (ruleResultTree.IsSuccess && !ruleResultTree.Rule.SuccessEvent.IsNullOrEmpty())
                        {
                            results.Add(ruleResultTree.Rule.SuccessEvent);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 获取规则引擎Connector
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public async Task<string> GetRuleEngineConnectorAsync(string key)
        {
            // Passes straight through to IRuleEngineManager, with no caching.
            return await _ruleEngineManager.GetRuleEngineConnectorAsync(key);
        }

        /// <summary>
        /// 移除分类规则缓存(ABP框架方式)
        /// 注意：这种方式可以刷新同一服务器的缓存，如果是多个服务器记得需要加上配置端口
        /// </summary>
        /// <param name="key">分类代码</param>
        /// <returns></returns>
        public async Task RemoveRuleEngineCacheAsync(string key)
        {
            string cacheKey = RuleEngineCacheKeyConsts.RuleEngineCacheKeys + "-" + key;
            // Removing the entry makes the next TransferRuleEngine call for this key reload its
            // workflows from IRuleEngineManager.
            await _cache.RemoveAsync(cacheKey);
        }

        /// <summary>
        /// 移除分类规则缓存(ABP框架方式)
        /// 注意：这种方式可以刷新同一服务器的缓存，如果是多个服务器记得需要加上配置端口
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task RemoveRuleEngineCacheAsync(Guid id)
        {
            // Interpolation writes the Guid in its default dashed form, which matches the key
            // built by TransferRuleEngine(Guid, object).
            string cacheKey = $"{RuleEngineCacheKeyConsts.RuleEngineCacheKeys}-{id}";
            await _cache.RemoveAsync(cacheKey);
        }

        /// <summary>
        /// 对某个相应的业务执行规则
        /// </summary>
        /// <param name="id"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public async Task<List<string>> TransferRuleEngine(Guid id, object item)
        {
            try
            {
                string cacheKey = $"{RuleEngineCacheKeyConsts.RuleEngineCacheKeys}-{id}";
                var workflows = await _cache.GetAsync(cacheKey);
                List<string> strings = new List<string>();
                if (workflows == null)
                {
                    workflows = await _ruleEngineManager.GetWorkflowAsyncs(id);
                    await _cache.SetAsync(cacheKey, workflows);
                }
                if (workflows.Count > 0 && workflows[0].Rules.Count() > 0)
                {
                    List<RuleResultTree> resultList = new List<RuleResultTree>();
                    // The first workflow's name is used as the workflow to run, as the parameter
                    // name and as the key that selects the result filter. So routing filtering
                    // applies only when that name equals one of the routing constants.
                    resultList = await new RulesEngine.RulesEngine(workflows.ToArray()).ExecuteAllRulesAsync(workflows[0].WorkflowName, new RuleParameter(workflows[0].WorkflowName, item));

                    //取规则成功的
                    GetRuleEngineRules(strings, resultList, workflows[0].WorkflowName, workflows);
                }
                return strings;
            }
            catch (Exception x)
            {
                throw new UserFriendlyException($"规则引擎[{id}]异常信息是:" + x.Message);
            }
        }
    }
}
