using System.Globalization;
using System.Resources;

namespace DataCutting.Core
{
    /// <summary>
    /// Strongly typed access to the saw nesting's messages (StringResources.resx). Their texts are not in the first commit:
    /// the resource file holds each name with a blank value.
    /// </summary>
    internal static class StringResources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager(typeof(StringResources));
                }
                return resourceManager;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string 存在未使用的零部件
        {
            get { return ResourceManager.GetString("存在未使用的零部件", Culture) ?? string.Empty; }
        }
    }
}
