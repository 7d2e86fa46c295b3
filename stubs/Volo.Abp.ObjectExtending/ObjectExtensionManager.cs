// Stand-in for Volo.Abp.ObjectExtending: the extra properties that modules' entities get, configured per
// module and entity (name, type, display name, whether lists show them).
using System;
using System.Collections.Generic;
using Volo.Abp.Localization;

namespace Volo.Abp.ObjectExtending
{
    public class ObjectExtensionManager
    {
        public static ObjectExtensionManager Instance { get; } = new ObjectExtensionManager();

        private readonly ModuleExtensionConfigurationDictionary _modules = new ModuleExtensionConfigurationDictionary();

        public ModuleExtensionConfigurationDictionary Modules() => _modules;
    }

    public class ModuleExtensionConfigurationDictionary : Dictionary<string, ModuleExtensionConfiguration>
    {
        public ModuleExtensionConfigurationDictionary ConfigureModule<T>(string moduleName, Action<T> configureAction)
            where T : ModuleExtensionConfiguration, new()
        {
            if (!TryGetValue(moduleName, out var configuration))
            {
                this[moduleName] = configuration = new T();
            }
            configureAction((T)configuration);
            return this;
        }
    }

    public class ModuleExtensionConfiguration
    {
        public Dictionary<string, EntityExtensionConfiguration> Entities { get; } = new Dictionary<string, EntityExtensionConfiguration>();

        protected void ConfigureEntity(string entityName, Action<EntityExtensionConfiguration> configureAction)
        {
            if (!Entities.TryGetValue(entityName, out var entity))
            {
                Entities[entityName] = entity = new EntityExtensionConfiguration();
            }
            configureAction(entity);
        }
    }

    public class EntityExtensionConfiguration
    {
        public Dictionary<string, ExtensionPropertyConfiguration> Properties { get; } = new Dictionary<string, ExtensionPropertyConfiguration>();

        /// <summary>Adds the property, or configures again the one of the same name.</summary>
        public EntityExtensionConfiguration AddOrUpdateProperty<TProperty>(string propertyName, Action<ExtensionPropertyConfiguration> configureAction = null)
        {
            if (!Properties.TryGetValue(propertyName, out var property))
            {
                Properties[propertyName] = property = new ExtensionPropertyConfiguration(propertyName, typeof(TProperty));
            }
            configureAction?.Invoke(property);
            return this;
        }
    }

    public class ExtensionPropertyConfiguration
    {
        public string Name { get; }

        public Type Type { get; }

        public ILocalizableString DisplayName { get; set; }

        public ExtensionPropertyUI UI { get; } = new ExtensionPropertyUI();

        public ExtensionPropertyConfiguration(string name, Type type)
        {
            Name = name;
            Type = type;
        }
    }

    /// <summary>
    /// This stub has only the table settings; ABP's version also holds settings for the create and
    /// edit forms.
    /// </summary>
    public class ExtensionPropertyUI
    {
        public ExtensionPropertyUITable OnTable { get; } = new ExtensionPropertyUITable();
    }

    public class ExtensionPropertyUITable
    {
        public bool IsVisible { get; set; } = true;
    }
}
