using System.Globalization;
using System.Resources;

namespace Department
{
    /// <summary>
    /// Strongly typed access to the solution settings' display values (UiResources.resx). Their texts are not in the first commit:
    /// the resource file holds each name with a blank value.
    /// </summary>
    internal static class UiResources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager(typeof(UiResources));
                }
                return resourceManager;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string Wsh
        {
            get { return ResourceManager.GetString("Wsh", Culture) ?? string.Empty; }
        }

        internal static string Wu
        {
            get { return ResourceManager.GetString("Wu", Culture) ?? string.Empty; }
        }

        internal static string Ysh
        {
            get { return ResourceManager.GetString("Ysh", Culture) ?? string.Empty; }
        }
    }
}
