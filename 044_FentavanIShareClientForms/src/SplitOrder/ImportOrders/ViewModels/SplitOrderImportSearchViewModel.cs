namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// The search box of the order lists (bound to its name editor): the order name and the
    /// status to filter by; empty means no filter.
    /// </summary>
    public class SplitOrderImportSearchViewModel
    {
        public virtual string Name { get; set; }

        public virtual string Status { get; set; }
    }
}
