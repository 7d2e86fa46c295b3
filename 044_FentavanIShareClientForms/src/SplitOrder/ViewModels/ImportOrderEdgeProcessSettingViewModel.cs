namespace Fentavan.iShare.Client.Forms.SplitOrder.ViewModels
{
    /// <summary>
    /// The edge process tab of the import settings: the engineering order's edge process settings.
    /// </summary>
    public class ImportOrderEdgeProcessSettingViewModel : EngineeringOrder.ViewModels.ImportOrderEdgeProcessSettingViewModel
    {
    }
}
