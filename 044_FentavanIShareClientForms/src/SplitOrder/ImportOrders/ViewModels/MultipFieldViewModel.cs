namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// The values of the import settings' row id, cabinet assembly and component assembly
    /// columns found for one part.
    /// </summary>
    public class MultipFieldViewModel
    {
        public object CabinetAssembly { get; set; }

        public object ComponentAssembly { get; set; }

        public object RowIdField { get; set; }
    }
}
