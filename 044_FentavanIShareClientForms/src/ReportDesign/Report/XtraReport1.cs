/*
 * Blank report with empty margin and detail bands, the starting layout for new reports.
 */
using DevExpress.XtraReports.UI;

namespace ReportDesign.Report
{
    public partial class XtraReport1 : XtraReport
    {
        public XtraReport1()
        {
            InitializeComponent();
        }
    }
}
