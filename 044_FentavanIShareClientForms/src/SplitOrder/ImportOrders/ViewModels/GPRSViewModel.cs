namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// A row of the design program's group table: the group, its type (33 and 34 are drawers)
    /// and its parent assembly or article ("0" when none).
    /// </summary>
    public class GPRSViewModel
    {
        public string ID { get; set; }

        public int GRPTYPE { get; set; }

        public string ASSID { get; set; }

        public string ARTID { get; set; }
    }
}
