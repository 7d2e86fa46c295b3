// Stand-in for Volo.Abp.Localization: a text key of a resource, localized when it is shown.
using System;
using Microsoft.Extensions.Localization;

namespace Volo.Abp.Localization
{
    public interface ILocalizableString
    {
        LocalizedString Localize(IStringLocalizerFactory stringLocalizerFactory);
    }

    public class LocalizableString : ILocalizableString
    {
        public Type ResourceType { get; }

        public string Name { get; }

        public LocalizableString(Type resourceType, string name)
        {
            ResourceType = resourceType;
            Name = Check.NotNullOrEmpty(name, nameof(name));
        }

        public static LocalizableString Create<TResource>(string name) => new LocalizableString(typeof(TResource), name);

        public LocalizedString Localize(IStringLocalizerFactory stringLocalizerFactory)
        {
            // A null ResourceType is passed on as is here; ABP's version uses the default resource
            // instead.
            return stringLocalizerFactory.Create(ResourceType)[Name];
        }
    }
}
