// Stand-in for Volo.CmsKit.Pro.Domain.Shared and .Application.Contracts: the CMS Kit modules and the
// switches of their global features.
using System;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.GlobalFeatures;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;

namespace Volo.CmsKit
{
    [DependsOn(typeof(AbpValidationModule))]
    public class CmsKitProDomainSharedModule : AbpModule
    {
    }

    [DependsOn(typeof(CmsKitProDomainSharedModule), typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationModule))]
    public class CmsKitProApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.CmsKit.GlobalFeatures
{
    public static class CmsKitGlobalModuleFeaturesDictionaryExtensions
    {
        /// <summary>
        /// The action gets a plain GlobalModuleFeatures rather than ABP's CMS Kit feature class
        /// with its named features, so only calls on the plain type work here.
        /// </summary>
        public static GlobalModuleFeaturesDictionary CmsKit(this GlobalModuleFeaturesDictionary modules, Action<GlobalModuleFeatures> configureAction)
        {
            return Configure(modules, "CmsKit", configureAction);
        }

        public static GlobalModuleFeaturesDictionary CmsKitPro(this GlobalModuleFeaturesDictionary modules, Action<GlobalModuleFeatures> configureAction)
        {
            return Configure(modules, "CmsKitPro", configureAction);
        }

        private static GlobalModuleFeaturesDictionary Configure(GlobalModuleFeaturesDictionary modules, string name, Action<GlobalModuleFeatures> configureAction)
        {
            if (!modules.TryGetValue(name, out var features))
            {
                modules[name] = features = new GlobalModuleFeatures(name, modules.FeatureManager);
            }
            configureAction(features);
            return modules;
        }
    }
}
