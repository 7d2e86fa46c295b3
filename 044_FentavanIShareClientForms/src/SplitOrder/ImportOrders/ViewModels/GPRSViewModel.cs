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

        /// <summary>
        /// The article the group belongs to at the top of its tree; the engineering order's
        /// import places a part by this article's geometry.
        /// </summary>
        public string HIGHARTID { get; set; }
    }
}
