namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// The manual import tab of the import settings: the fields of its section of the split-order settings.
    /// </summary>
    public class ManualImportOrderSettingViewModel : Fentavan.SplitOrder.Settings.ManualImportOrderSettingDto
    {
    }
}
