// Stand-in for Volo.Abp.Localization: the registered resources (name, default culture, base resources, JSON folders).
using System;
using System.Collections.Generic;

namespace Volo.Abp.Localization
{
    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new LocalizationResourceDictionary();

        /// <summary>Resource of localizable strings that name no resource.</summary>
        public Type DefaultResourceType { get; set; }
    }

    public class LocalizationResourceDictionary : Dictionary<string, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCultureName = null)
        {
            var resource = new LocalizationResource(typeof(TResource), defaultCultureName);
            if (ContainsKey(resource.ResourceName))
            {
                throw new AbpException("This resource is already added before: " + resource.ResourceName);
            }
            this[resource.ResourceName] = resource;
            return resource;
        }

        public LocalizationResource GetOrNull(Type resourceType)
        {
            TryGetValue(LocalizationResourceNameAttribute.GetName(resourceType), out var resource);
            return resource;
        }
    }

    public class LocalizationResource
    {
        public Type ResourceType { get; }

        public string ResourceName { get; }

        public string DefaultCultureName { get; set; }

        public List<Type> BaseResourceTypes { get; } = new List<Type>();

        public List<string> VirtualJsonPaths { get; } = new List<string>();

        public LocalizationResource(Type resourceType, string defaultCultureName = null)
        {
            ResourceType = Check.NotNull(resourceType, nameof(resourceType));
            ResourceName = LocalizationResourceNameAttribute.GetName(resourceType);
            DefaultCultureName = defaultCultureName;
        }

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseResourceTypes.AddRange(types);
            return this;
        }

        /// <summary>
        /// This stub only records the path, and no texts are read from it; ABP's version adds a
        /// contributor that reads the JSON files from the virtual file system.
        /// </summary>
        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPaths.Add(virtualPath);
            return this;
        }
    }
}
