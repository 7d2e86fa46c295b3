namespace Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport.ViewModels
{
    /// <summary>
    /// A material row imported for the design program's catalogue; mapped column by column onto
    /// the row written to its tables.
    /// </summary>
    public class IXDataSyncMaterialsImportViewModel : IXWCCViewModel
    {
    }
}
