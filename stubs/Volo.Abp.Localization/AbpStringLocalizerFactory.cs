// Stand-in for Volo.Abp.Localization: string localizers that read a resource's JSON files
// ({"culture": "en", "texts": {"Key": "Text"}}) from the virtual file system, with fall-back to the
// parent culture, the base resources and the resource's default culture.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Newtonsoft.Json.Linq;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization
{
    public class AbpStringLocalizerFactory : IStringLocalizerFactory
    {
        private readonly AbpLocalizationOptions _options;
        private readonly IVirtualFileProvider _virtualFileProvider;
        private readonly ConcurrentDictionary<string, Dictionary<string, Dictionary<string, string>>> _texts =
            new ConcurrentDictionary<string, Dictionary<string, Dictionary<string, string>>>();

        public AbpStringLocalizerFactory(IOptions<AbpLocalizationOptions> options, IVirtualFileProvider virtualFileProvider)
        {
            _options = options.Value;
            _virtualFileProvider = virtualFileProvider;
        }

        /// <summary>
        /// A type that has no registered resource throws here, while ABP's factory hands such a
        /// type to the inner ASP.NET Core factory.
        /// </summary>
        public IStringLocalizer Create(Type resourceSource)
        {
            var resource = _options.Resources.GetOrNull(resourceSource)
                ?? throw new AbpException("No localization resource is added for " + resourceSource.FullName);
            return new ResourceStringLocalizer(this, resource);
        }

        public IStringLocalizer Create(string baseName, string location)
        {
            if (!_options.Resources.TryGetValue(baseName, out var resource))
            {
                throw new AbpException("No localization resource is added with the name " + baseName);
            }
            return new ResourceStringLocalizer(this, resource);
        }

        /// <summary>Texts of a resource by culture name, read once from its JSON files.</summary>
        private Dictionary<string, Dictionary<string, string>> GetTexts(LocalizationResource resource)
        {
            return _texts.GetOrAdd(resource.ResourceName, _ =>
            {
                var byCulture = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
                foreach (var path in resource.VirtualJsonPaths)
                {
                    foreach (var file in _virtualFileProvider.GetDirectoryContents(path)
                                 .Where(f => !f.IsDirectory && f.Name.EndsWith(".json", StringComparison.OrdinalIgnoreCase)))
                    {
                        JObject json;
                        using (var reader = new StreamReader(file.CreateReadStream()))
                        {
                            json = JObject.Parse(reader.ReadToEnd());
                        }
                        var culture = (string)json["culture"] ?? throw new AbpException("Culture is empty in localization file: " + file.PhysicalPath);
                        if (!byCulture.TryGetValue(culture, out var texts))
                        {
                            byCulture[culture] = texts = new Dictionary<string, string>();
                        }
                        foreach (var text in (json["texts"] as JObject)?.Properties() ?? Enumerable.Empty<JProperty>())
                        {
                            texts[text.Name] = (string)text.Value;
                        }
                    }
                }
                return byCulture;
            });
        }

        internal string Find(LocalizationResource resource, string cultureName, string name, bool tryDefaultCulture)
        {
            var texts = GetTexts(resource);
            foreach (var culture in CultureChain(cultureName))
            {
                if (texts.TryGetValue(culture, out var dict) && dict.TryGetValue(name, out var value))
                {
                    return value;
                }
            }
            foreach (var baseType in resource.BaseResourceTypes)
            {
                var baseResource = _options.Resources.GetOrNull(baseType);
                var value = baseResource == null ? null : Find(baseResource, cultureName, name, false);
                if (value != null)
                {
                    return value;
                }
            }
            if (tryDefaultCulture && resource.DefaultCultureName != null && resource.DefaultCultureName != cultureName)
            {
                return Find(resource, resource.DefaultCultureName, name, false);
            }
            return null;
        }

        internal IEnumerable<KeyValuePair<string, string>> All(LocalizationResource resource, string cultureName)
        {
            var result = new Dictionary<string, string>();
            var sources = new List<string>();
            if (resource.DefaultCultureName != null) sources.Add(resource.DefaultCultureName);
            sources.AddRange(CultureChain(cultureName).Reverse());
            foreach (var baseType in resource.BaseResourceTypes)
            {
                var baseResource = _options.Resources.GetOrNull(baseType);
                if (baseResource != null)
                {
                    foreach (var pair in All(baseResource, cultureName)) result[pair.Key] = pair.Value;
                }
            }
            var texts = GetTexts(resource);
            foreach (var culture in sources)
            {
                if (texts.TryGetValue(culture, out var dict))
                {
                    foreach (var pair in dict) result[pair.Key] = pair.Value;
                }
            }
            return result;
        }

        private static IEnumerable<string> CultureChain(string cultureName)
        {
            for (var culture = CultureInfo.GetCultureInfo(cultureName); culture != CultureInfo.InvariantCulture && culture.Name != ""; culture = culture.Parent)
            {
                yield return culture.Name;
            }
        }

        private class ResourceStringLocalizer : IStringLocalizer
        {
            private readonly AbpStringLocalizerFactory _factory;
            private readonly LocalizationResource _resource;

            public ResourceStringLocalizer(AbpStringLocalizerFactory factory, LocalizationResource resource)
            {
                _factory = factory;
                _resource = resource;
            }

            public LocalizedString this[string name]
            {
                get
                {
                    var value = _factory.Find(_resource, CultureInfo.CurrentUICulture.Name, name, true);
                    return new LocalizedString(name, value ?? name, value == null, _resource.ResourceName);
                }
            }

            public LocalizedString this[string name, params object[] arguments]
            {
                get
                {
                    var text = this[name];
                    return new LocalizedString(name, string.Format(text.Value, arguments), text.ResourceNotFound, text.SearchedLocation);
                }
            }

            /// <summary>
            /// includeParentCultures is ignored, so parent cultures, the default culture and base
            /// resources are always merged; ABP's localizer leaves the parent and default cultures
            /// out when it is false.
            /// </summary>
            public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures)
            {
                return _factory.All(_resource, CultureInfo.CurrentUICulture.Name)
                    .Select(p => new LocalizedString(p.Key, p.Value, false, _resource.ResourceName));
            }
        }
    }
}
