// Stand-in for Volo.Abp.Localization: names a localization resource class.
using System;
using System.Linq;

namespace Volo.Abp.Localization
{
    [AttributeUsage(AttributeTargets.Class)]
    public class LocalizationResourceNameAttribute : Attribute
    {
        public string Name { get; }

        public LocalizationResourceNameAttribute(string name)
        {
            Name = name;
        }

        public static string GetName(Type resourceType)
        {
            var attribute = resourceType.GetCustomAttributes(typeof(LocalizationResourceNameAttribute), true)
                .OfType<LocalizationResourceNameAttribute>().FirstOrDefault();
            return attribute?.Name ?? resourceType.FullName;
        }
    }
}
