namespace Fentavan.iShare.Client.Forms.Warehouse.Storehouse.ViewModules
{
    /// <summary>
    /// A child storage place read from an import sheet, under its parent's id and name.
    /// </summary>
    public class StorehouseChildCreateViewModel : StorehouseViewModel
    {
    }
}
