/*
 * An ABP module that depends on AbpCachingModule, so the distributed workflow cache can be
 * resolved; it adds no configuration of its own.
 */
using Fentavan.RuleEngine.Domain.Repositories.Managers;
using RulesEngine.Models;
using Volo.Abp.Caching;
using Volo.Abp.Modularity;

namespace Fentavan.RuleEngine
{
    [DependsOn(typeof(AbpCachingModule))]
    public class RuleEngineModule : AbpModule
    {
        public RuleEngineModule()
        {

        }

    }
}
