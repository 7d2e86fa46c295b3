namespace Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport.ViewModels
{
    /// <summary>
    /// A log row of the design program's material synchronisation.
    /// </summary>
    public class IXDataSyncMaterialsImportLogViewModel : Fentavan.SplitOrder.IXDataSyncMaterialsImportLogs.IXDataSyncMaterialsImportLogDto
    {
    }
}
