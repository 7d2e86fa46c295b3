/*
 * Pairs a ScrapLedgerDto with one SettingMultilingualDto in a single result object.
 */
using Fentavan.StandardOrder.SettingMultilinguals;

namespace Fentavan.StandardOrder.ScrapLedgers
{
    public class ScrapLedgerWithNavigationPropertiesDto
    {
        public ScrapLedgerDto ScrapLedger { get; set; }
        public SettingMultilingualDto SettingMultilingual { get; set; }
    }
}
