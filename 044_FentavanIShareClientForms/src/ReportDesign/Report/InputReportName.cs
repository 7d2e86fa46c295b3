using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.Optimization.ElneLio;

namespace ReportDesign.Report
{
    /// <summary>
    /// Asks for a report's name: OK gives CurrentReportItem, a report of the bill under that name (its layout is
    /// written by the designer, which saves it).
    /// </summary>
    public partial class InputReportName : Form
    {
        private readonly string _bill;
        private readonly IElneLioAppService _elneLioAppService;

        /// <summary>The report named, once the dialog ends with OK.</summary>
        public T_TagReport CurrentReportItem { get; private set; }

        /// <param name="bill">The bill (screen) whose report it is.</param>
        /// <param name="reportName">The name shown at first.</param>
        /// <param name="isEdit">Whether an existing report is renamed (else a new one is named).</param>
        public InputReportName(string bill, string reportName, bool isEdit, IElneLioAppService elneLioAppService)
        {
            InitializeComponent();
            _bill = bill;
            _elneLioAppService = elneLioAppService;
            txtReportName.Text = reportName;
            Text = isEdit ? "修改报表名称" : "新增报表";
        }

        private async void btnOK_Click(object sender, EventArgs e)
        {
            var name = txtReportName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                XtraMessageBox.Show("请输入报表名称！");
                return;
            }
            // A name that the bill's reports hold already is refused.
            var reports = await _elneLioAppService.GetReports(_bill);
            if (reports.Exists(r => r.c_Bill == _bill && r.c_ReportName == name))
            {
                XtraMessageBox.Show("报表【" + name + "】已存在！");
                return;
            }
            CurrentReportItem = new T_TagReport { c_Bill = _bill, c_ReportName = name };
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
