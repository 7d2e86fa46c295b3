/*
 * Pairs a column mapping with its parent import file setting, so both arrive in one object.
 */
namespace Fentavan.Optimization.ImportFileSettingDetails
{
    using Fentavan.Optimization.ImportFileSettings;

    public class ImportFileSettingDetailWithNavigationPropertiesDto
    {
        public ImportFileSettingDetailDto ImportFileSettingDetail { get; set; }

        public ImportFileSettingDto ImportFileSetting { get; set; }
    }
}
