namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// A row of the design program's geometry table: an article's insertion point, its rotation
    /// and its size, which the order imports give the article's parts.
    /// </summary>
    public class GEOMViewModel
    {
        public string ID { get; set; }
        public float IP_X { get; set; }
        public float IP_Y { get; set; }
        public float IP_Z { get; set; }
        public float OR_X { get; set; }
        public float OR_Y { get; set; }
        public float OR_Z { get; set; }
        public float WIDTH { get; set; }
        public float HEIGHT { get; set; }
        public float DEPTH { get; set; }
    }
}
