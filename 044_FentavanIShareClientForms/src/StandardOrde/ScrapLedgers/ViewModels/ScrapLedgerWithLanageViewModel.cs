/*
 * Pairs one scrap ledger with a multilingual settings record so that both can be passed as a
 * single object.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrde.ScrapLedgers.ViewModels
{
    using Fentavan.StandardOrder.SettingMultilinguals;

    public class ScrapLedgerWithLanageViewModel
    {
        public ScrapLedgerViewModel ScrapLedger { get; set; }

        public SettingMultilingualDto SettingMultilingual { get; set; }
    }
}
