/*
 * Pairs one column entry with the CSVImportFileSettingDto it references, so both return together.
 */
using Fentavan.Optimization.CSVImportFileSettings;

namespace Fentavan.Optimization.CSVImportFileSettingDetails
{
    public class CSVImportFileSettingDetailWithNavigationPropertiesDto
    {
        public CSVImportFileSettingDetailDto CSVImportFileSettingDetail { get; set; }

        public CSVImportFileSettingDto CSVImportFileSetting { get; set; }

    }
}
