using System.Resources;

namespace pelvoVan.Application
{
    /// <summary>
    /// The application's localised texts (Resources.resx; its texts are not in the first commit,
    /// so a lookup gives null).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("pelvoVan.Application.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string PleaseChooseAValidValue => ResourceManager.GetString(nameof(PleaseChooseAValidValue));

        internal static string ValueShouldBeLessOrEqualToMaximumLength => ResourceManager.GetString(nameof(ValueShouldBeLessOrEqualToMaximumLength));

        internal static string ValueIsUsingIllegalCharacter => ResourceManager.GetString(nameof(ValueIsUsingIllegalCharacter));

        /// <summary>
        /// Texts of the unit conversions.
        /// </summary>
        internal static class AppResources
        {
            internal static string UnitConversionException => ResourceManager.GetString(nameof(UnitConversionException));
        }
    }
}
