// Stand-in for Volo.Abp.Authorization.Abstractions: providers that define permissions into a context.
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.MultiTenancy;

namespace Volo.Abp.Authorization.Permissions
{
    /// <summary>
    /// Has fewer members than the library's context: there is no ServiceProvider and no GetGroup
    /// that throws.
    /// </summary>
    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, ILocalizableString displayName = null, MultiTenancySides multiTenancySide = MultiTenancySides.Both);

        PermissionGroupDefinition GetGroupOrNull(string name);

        void RemoveGroup(string name);

        PermissionDefinition GetPermissionOrNull(string name);
    }

    public interface IPermissionDefinitionProvider
    {
        void PreDefine(IPermissionDefinitionContext context);

        void Define(IPermissionDefinitionContext context);

        void PostDefine(IPermissionDefinitionContext context);
    }

    public abstract class PermissionDefinitionProvider : IPermissionDefinitionProvider, ITransientDependency
    {
        public virtual void PreDefine(IPermissionDefinitionContext context)
        {
        }

        public abstract void Define(IPermissionDefinitionContext context);

        public virtual void PostDefine(IPermissionDefinitionContext context)
        {
        }
    }
}

namespace Volo.Abp.Authorization
{
    [DependsOn(typeof(AbpLocalizationModule))]
    public class AbpAuthorizationAbstractionsModule : AbpModule
    {
    }
}
