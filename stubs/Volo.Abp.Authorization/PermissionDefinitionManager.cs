// Stand-in for Volo.Abp.Authorization: builds the permission tree by running every registered
// permission definition provider (in module order) on one context.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Collections;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.MultiTenancy;

namespace Volo.Abp.Authorization
{
    [DependsOn(typeof(AbpAuthorizationAbstractionsModule))]
    public class AbpAuthorizationModule : AbpModule
    {
        /// <summary>
        /// Only collects the registered permission definition providers. The library's module also
        /// registers the authorization interceptor and the user, role and client permission value
        /// providers.
        /// </summary>
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            var providers = new List<Type>();
            context.Services.OnRegistered(registered =>
            {
                if (typeof(IPermissionDefinitionProvider).IsAssignableFrom(registered.ImplementationType)
                    && !providers.Contains(registered.ImplementationType))
                {
                    providers.Add(registered.ImplementationType);
                }
            });
            context.Services.Configure<AbpPermissionOptions>(options => options.DefinitionProviders.AddIfNotContains(providers));
        }
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    public class AbpPermissionOptions
    {
        public ITypeList<IPermissionDefinitionProvider> DefinitionProviders { get; } = new TypeList<IPermissionDefinitionProvider>();
    }

    public interface IPermissionDefinitionManager
    {
        PermissionDefinition Get(string name);

        PermissionDefinition GetOrNull(string name);

        IReadOnlyList<PermissionDefinition> GetPermissions();

        IReadOnlyList<PermissionGroupDefinition> GetGroups();
    }

    public class PermissionDefinitionContext : IPermissionDefinitionContext
    {
        public Dictionary<string, PermissionGroupDefinition> Groups { get; } = new Dictionary<string, PermissionGroupDefinition>();

        public PermissionGroupDefinition AddGroup(string name, ILocalizableString displayName = null, MultiTenancySides multiTenancySide = MultiTenancySides.Both)
        {
            if (Groups.ContainsKey(name))
            {
                throw new AbpException($"There is already an existing permission group with name: {name}");
            }
            return Groups[name] = new PermissionGroupDefinition(name, displayName, multiTenancySide);
        }

        public PermissionGroupDefinition GetGroupOrNull(string name)
        {
            Groups.TryGetValue(name, out var group);
            return group;
        }

        public void RemoveGroup(string name)
        {
            if (!Groups.Remove(name))
            {
                throw new AbpException($"Not found permission group with name: {name}");
            }
        }

        public PermissionDefinition GetPermissionOrNull(string name) =>
            Groups.Values.Select(g => g.GetPermissionOrNull(name)).FirstOrDefault(p => p != null);
    }

    public class PermissionDefinitionManager : IPermissionDefinitionManager, ISingletonDependency
    {
        private readonly Lazy<(List<PermissionGroupDefinition> Groups, Dictionary<string, PermissionDefinition> Permissions)> _definitions;

        public PermissionDefinitionManager(IOptions<AbpPermissionOptions> options, IServiceProvider serviceProvider)
        {
            _definitions = new Lazy<(List<PermissionGroupDefinition>, Dictionary<string, PermissionDefinition>)>(() =>
                Build(options.Value, serviceProvider));
        }

        private static (List<PermissionGroupDefinition>, Dictionary<string, PermissionDefinition>) Build(AbpPermissionOptions options, IServiceProvider serviceProvider)
        {
            var context = new PermissionDefinitionContext();
            using (var scope = serviceProvider.CreateScope())
            {
                var providers = options.DefinitionProviders
                    .Select(t => (IPermissionDefinitionProvider)scope.ServiceProvider.GetRequiredService(t))
                    .ToList();
                foreach (var provider in providers) provider.PreDefine(context);
                foreach (var provider in providers) provider.Define(context);
                foreach (var provider in providers) provider.PostDefine(context);
            }

            var permissions = new Dictionary<string, PermissionDefinition>();
            foreach (var permission in context.Groups.Values.SelectMany(g => g.GetPermissionsWithChildren()))
            {
                if (permissions.ContainsKey(permission.Name))
                {
                    throw new AbpException("Duplicate permission name: " + permission.Name);
                }
                permissions[permission.Name] = permission;
            }
            return (context.Groups.Values.ToList(), permissions);
        }

        public PermissionDefinition Get(string name) =>
            GetOrNull(name) ?? throw new AbpException("Undefined permission: " + name);

        public PermissionDefinition GetOrNull(string name)
        {
            _definitions.Value.Permissions.TryGetValue(name, out var permission);
            return permission;
        }

        public IReadOnlyList<PermissionDefinition> GetPermissions() => _definitions.Value.Permissions.Values.ToList();

        public IReadOnlyList<PermissionGroupDefinition> GetGroups() => _definitions.Value.Groups;
    }
}
