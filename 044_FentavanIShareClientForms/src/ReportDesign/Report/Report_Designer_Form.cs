using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Fentavan.Optimization.ElneLio;

namespace ReportDesign.Report
{
    /// <summary>
    /// The designer of a report's layout: Save writes the report's layout (through the temp file path) into the
    /// report item as Base64 text and stores the item (a new one is saved, a stored one updated).
    /// </summary>
    public partial class Report_Designer_Form : Form
    {
        private readonly T_TagReport _reportItem;
        private readonly string _path;
        private readonly XtraReport _report;
        private readonly IElneLioAppService _elneLioAppService;

        public Report_Designer_Form(T_TagReport reportItem, string path, XtraReport report, IElneLioAppService elneLioAppService)
        {
            InitializeComponent();
            _reportItem = reportItem;
            _path = path;
            _report = report;
            _elneLioAppService = elneLioAppService;
            Text = "报表设计器 - " + reportItem.c_ReportName;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                _report.SaveLayout(_path);
                _reportItem.c_ReportLayout = Convert.ToBase64String(Encoding.UTF8.GetBytes(File.ReadAllText(_path)));
                if (_reportItem.Id == 0)
                {
                    await _elneLioAppService.SaveReport(_reportItem);
                }
                else
                {
                    await _elneLioAppService.UpdateReport(_reportItem);
                }
                XtraMessageBox.Show("报表【" + _reportItem.c_ReportName + "】保存完成！");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + "\r\n" + ex.InnerException?.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
