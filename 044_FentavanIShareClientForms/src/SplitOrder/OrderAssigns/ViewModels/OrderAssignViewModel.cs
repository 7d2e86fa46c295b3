namespace Fentavan.iShare.Client.Forms.SplitOrder.OrderAssigns.ViewModels
{
    /// <summary>
    /// The project or level that the order assignment dialog adds or edits: its name and order
    /// count, as written to the design program's project table.
    /// </summary>
    public class OrderAssignViewModel
    {
        public string ProjectName { get; set; }

        public int OrderCnt { get; set; }
    }
}
