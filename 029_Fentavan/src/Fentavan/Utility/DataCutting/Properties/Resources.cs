using System.Globalization;
using System.Resources;

namespace Fentavan.Utility.DataCutting.Properties
{
    /// <summary>
    /// Strongly typed access to the utility messages (Resources.resx). Their texts are not in the first commit:
    /// the resource file holds each name with a blank value.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager(typeof(Resources));
                }
                return resourceManager;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string ExceptPropertyNotExist
        {
            get { return ResourceManager.GetString("ExceptPropertyNotExist", Culture) ?? string.Empty; }
        }

        internal static string GetLoggerNameIsNotSupported
        {
            get { return ResourceManager.GetString("GetLoggerNameIsNotSupported", Culture) ?? string.Empty; }
        }
    }
}
