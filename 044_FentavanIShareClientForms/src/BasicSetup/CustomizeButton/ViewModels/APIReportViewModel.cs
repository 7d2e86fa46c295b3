using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.ViewModels
{
    /// <summary>
    /// The answer of an interface (IPC) event that a button shows as a report: the fields (columns)
    /// and the rows, each row its values in the fields' order.
    /// </summary>
    public class APIReportViewModel
    {
        public List<APIReportFieldViewModel> fields { get; set; } = new List<APIReportFieldViewModel>();

        public List<List<string>> items { get; set; } = new List<List<string>>();
    }

    /// <summary>One field (column) of an interface event's answer.</summary>
    public class APIReportFieldViewModel
    {
        public string name { get; set; }
    }
}
