namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// What a report export of orders is asked for: the report group chosen in the preview dialog,
    /// and the design program's project when orders are exported by project.
    /// </summary>
    public class ReportConditionInputViewModel
    {
        public string GroupName { get; set; }

        public string ProjectId { get; set; }

        public string ProjectName { get; set; }
    }
}
