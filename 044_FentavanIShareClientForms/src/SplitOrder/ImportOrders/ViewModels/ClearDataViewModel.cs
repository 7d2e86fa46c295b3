namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// The row type that the workflow log and order information dialogs' binding sources are set
    /// to before their data comes; it has no fields of its own.
    /// </summary>
    public class ClearDataViewModel
    {
    }
}
