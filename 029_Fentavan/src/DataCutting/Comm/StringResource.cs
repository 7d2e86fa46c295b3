using System.Globalization;
using System.Resources;

namespace DataCutting.Comm
{
    /// <summary>
    /// Strongly typed access to the optimisation summary's formats and texts (StringResource.resx). Their texts are not in the first commit:
    /// the resource file holds each name with a blank value.
    /// </summary>
    internal static class StringResource
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager(typeof(StringResource));
                }
                return resourceManager;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string BlackInfoText
        {
            get { return ResourceManager.GetString("BlackInfoText", Culture) ?? string.Empty; }
        }

        internal static string DisplayMatIndex
        {
            get { return ResourceManager.GetString("DisplayMatIndex", Culture) ?? string.Empty; }
        }

        internal static string Number2s
        {
            get { return ResourceManager.GetString("Number2s", Culture) ?? string.Empty; }
        }

        internal static string Number2sPre
        {
            get { return ResourceManager.GetString("Number2sPre", Culture) ?? string.Empty; }
        }
    }
}
