namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// The report export tab of the import settings: the fields of its section of the split-order settings.
    /// </summary>
    public class ReportExportSettingViewModel : Fentavan.SplitOrder.Settings.ReportExportSettingDto
    {
    }
}
