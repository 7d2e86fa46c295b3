using System.Globalization;
using System.Resources;

namespace Fentavan.DataCutritePartner.Extension
{
    /// <summary>
    /// Strongly typed access to the part's messages (ResultString.resx). Their texts are not in
    /// the first commit: the resource file holds each name with a blank value.
    /// </summary>
    internal static class ResultString
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager(typeof(ResultString));
                }
                return resourceManager;
            }
        }

        internal static CultureInfo Culture { get; set; }

        /// <summary>The message for an empty parameter; {0} is the parameter's name.</summary>
        internal static string ParameterCannotBeNull
        {
            get { return ResourceManager.GetString("ParameterCannotBeNull", Culture) ?? string.Empty; }
        }
    }
}
