/*
 * Carries a single setting value, the company name, as text.
 */
namespace Fentavan.BasicSetup.Settings
{
    public class CompanySettingDto
    {
        public string CompanyName { get; set; }
    }
}
