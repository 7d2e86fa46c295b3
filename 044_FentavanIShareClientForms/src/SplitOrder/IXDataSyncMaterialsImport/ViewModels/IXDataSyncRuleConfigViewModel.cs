namespace Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport.ViewModels
{
    /// <summary>
    /// A rule of the design program's material synchronisation, as its screen edits it.
    /// </summary>
    public class IXDataSyncRuleConfigViewModel : Fentavan.SplitOrder.IXDataSyncRuleConfigs.IXDataSyncRuleConfigDto
    {
    }
}
