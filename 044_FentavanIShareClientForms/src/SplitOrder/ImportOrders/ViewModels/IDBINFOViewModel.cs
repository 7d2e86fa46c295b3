namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// A row of the design program's group information table: the group and its size; the import
    /// settings name the columns whose values become the row id and the cabinet and component
    /// assemblies.
    /// </summary>
    public class IDBINFOViewModel
    {
        public string ID { get; set; }

        public float WIDTH { get; set; }

        public float HEIGHT { get; set; }

        public float DEPTH { get; set; }
    }
}
