// Stand-in for Volo.Abp.Features: feature definitions (groups of features with default values and
// value types), the providers that define them and the manager that collects them.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Collections;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.StringValues;

namespace Volo.Abp.Features
{
    [DependsOn(typeof(AbpValidationModule))]
    public class AbpFeaturesModule : AbpModule
    {
        /// <summary>
        /// Only collects definition providers; ABP's module also hooks each registration to add an
        /// interceptor for RequiresFeature attributes, which never happens here, so such attributes
        /// go unchecked.
        /// </summary>
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            var providers = new List<Type>();
            context.Services.OnRegistered(registered =>
            {
                if (typeof(IFeatureDefinitionProvider).IsAssignableFrom(registered.ImplementationType)
                    && !providers.Contains(registered.ImplementationType))
                {
                    providers.Add(registered.ImplementationType);
                }
            });
            context.Services.Configure<AbpFeatureOptions>(options => options.DefinitionProviders.AddIfNotContains(providers));
        }
    }

    public class AbpFeatureOptions
    {
        public ITypeList<IFeatureDefinitionProvider> DefinitionProviders { get; } = new TypeList<IFeatureDefinitionProvider>();
    }

    public interface IFeatureDefinitionProvider
    {
        void Define(IFeatureDefinitionContext context);
    }

    public abstract class FeatureDefinitionProvider : IFeatureDefinitionProvider, ITransientDependency
    {
        public abstract void Define(IFeatureDefinitionContext context);
    }

    public interface IFeatureDefinitionContext
    {
        FeatureGroupDefinition AddGroup(string name, ILocalizableString displayName = null);

        FeatureGroupDefinition GetGroupOrNull(string name);
    }

    public class FeatureDefinitionContext : IFeatureDefinitionContext
    {
        public Dictionary<string, FeatureGroupDefinition> Groups { get; } = new Dictionary<string, FeatureGroupDefinition>();

        public FeatureGroupDefinition AddGroup(string name, ILocalizableString displayName = null)
        {
            if (Groups.ContainsKey(name))
            {
                throw new AbpException($"There is already an existing feature group with name: {name}");
            }
            return Groups[name] = new FeatureGroupDefinition(name, displayName);
        }

        public FeatureGroupDefinition GetGroupOrNull(string name)
        {
            Groups.TryGetValue(name, out var group);
            return group;
        }
    }

    public class FeatureGroupDefinition
    {
        public string Name { get; }

        public ILocalizableString DisplayName { get; set; }

        public List<FeatureDefinition> Features { get; } = new List<FeatureDefinition>();

        public FeatureGroupDefinition(string name, ILocalizableString displayName = null)
        {
            Name = Check.NotNullOrWhiteSpace(name, nameof(name));
            DisplayName = displayName;
        }

        public FeatureDefinition AddFeature(string name, string defaultValue = null, ILocalizableString displayName = null,
            ILocalizableString description = null, IStringValueType valueType = null, bool isVisibleToClients = true, bool isAvailableToHost = true)
        {
            var feature = new FeatureDefinition(name, defaultValue, displayName, description, valueType, isVisibleToClients, isAvailableToHost);
            Features.Add(feature);
            return feature;
        }
    }

    /// <summary>
    /// No child features, parent or Properties exist here, unlike ABP's FeatureDefinition, which
    /// nests features through CreateChild; GetOrNull below therefore searches only each group's own
    /// list.
    /// </summary>
    public class FeatureDefinition
    {
        public string Name { get; }

        public string DefaultValue { get; set; }

        public ILocalizableString DisplayName { get; set; }

        public ILocalizableString Description { get; set; }

        /// <summary>Toggle when not given.</summary>
        public IStringValueType ValueType { get; set; }

        public bool IsVisibleToClients { get; set; }

        public bool IsAvailableToHost { get; set; }

        public FeatureDefinition(string name, string defaultValue = null, ILocalizableString displayName = null, ILocalizableString description = null,
            IStringValueType valueType = null, bool isVisibleToClients = true, bool isAvailableToHost = true)
        {
            Name = Check.NotNullOrWhiteSpace(name, nameof(name));
            DefaultValue = defaultValue;
            DisplayName = displayName;
            Description = description;
            ValueType = valueType ?? new ToggleStringValueType();
            IsVisibleToClients = isVisibleToClients;
            IsAvailableToHost = isAvailableToHost;
        }
    }

    public interface IFeatureDefinitionManager
    {
        FeatureDefinition GetOrNull(string name);

        IReadOnlyList<FeatureGroupDefinition> GetGroups();
    }

    public class FeatureDefinitionManager : IFeatureDefinitionManager, ISingletonDependency
    {
        private readonly Lazy<List<FeatureGroupDefinition>> _groups;

        public FeatureDefinitionManager(IOptions<AbpFeatureOptions> options, IServiceProvider serviceProvider)
        {
            _groups = new Lazy<List<FeatureGroupDefinition>>(() =>
            {
                var context = new FeatureDefinitionContext();
                using (var scope = serviceProvider.CreateScope())
                {
                    foreach (var type in options.Value.DefinitionProviders)
                    {
                        ((IFeatureDefinitionProvider)scope.ServiceProvider.GetRequiredService(type)).Define(context);
                    }
                }
                var duplicate = context.Groups.Values.SelectMany(g => g.Features).GroupBy(f => f.Name).FirstOrDefault(g => g.Count() > 1);
                if (duplicate != null)
                {
                    throw new AbpException("Duplicate feature name: " + duplicate.Key);
                }
                return context.Groups.Values.ToList();
            });
        }

        public FeatureDefinition GetOrNull(string name) =>
            _groups.Value.SelectMany(g => g.Features).FirstOrDefault(f => f.Name == name);

        public IReadOnlyList<FeatureGroupDefinition> GetGroups() => _groups.Value;
    }
}
