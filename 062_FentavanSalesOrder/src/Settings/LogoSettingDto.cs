/*
 * Holds three logo URL strings; any one left unset stays null.
 */
namespace Fentavan.SalesOrder.Settings
{
    public class LogoSettingDto
    {
        public string LogoUrl { get; set; }

        public string ClientLogoUrl { get; set; }

        public string WebLogoUrl { get; set; }

    }
}
