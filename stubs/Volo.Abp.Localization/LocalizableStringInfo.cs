// Stand-in for Volo.Abp.Localization: a resource name and text key, as serialized for clients.
namespace Volo.Abp.Localization
{
    public class LocalizableStringInfo
    {
        public string ResourceName { get; }

        public string Name { get; }

        public LocalizableStringInfo(string resourceName, string name)
        {
            ResourceName = resourceName;
            Name = name;
        }
    }
}
