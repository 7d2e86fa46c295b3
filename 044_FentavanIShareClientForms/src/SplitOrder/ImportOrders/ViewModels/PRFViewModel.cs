namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// One edge band of a part as the part report lists it (the design program's profile row):
    /// an empty one pads the report's fixed number of edge columns.
    /// </summary>
    public class PRFViewModel
    {
        public string NAME { get; set; }
        public string TEXT { get; set; }
        public string ORDERID { get; set; }
        public string PRODUCER { get; set; }
        public string BESTELLUNG { get; set; }
        public string COMMENT { get; set; }
        public float? SCPLUSSTAER { get; set; }
        public float PRFTHK { get; set; }
    }
}
