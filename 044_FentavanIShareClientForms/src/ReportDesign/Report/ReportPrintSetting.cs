using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELTATO.Helpers;
using Fentavan.Optimization.ElneLio;

namespace ReportDesign.Report
{
    /// <summary>
    /// The print setting of the virtual storage reports, in Contents\VirtualStorageReportPrint.yml, which the report
    /// manager's Print reads: the label and list templates (report ids) and the printer of each.
    /// </summary>
    public partial class ReportPrintSetting : Form
    {
        private readonly YAMLHelper _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "VirtualStorageReportPrint.yml"));
        private readonly List<T_TagReport> _reports;

        public ReportPrintSetting(List<T_TagReport> reports)
        {
            InitializeComponent();
            _reports = reports ?? new List<T_TagReport>();
            foreach (var report in _reports)
            {
                cmbTagTemplate.Properties.Items.Add(report.Id + ":" + report.c_ReportName);
                cmbDetailedTemplate.Properties.Items.Add(report.Id + ":" + report.c_ReportName);
            }
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                cmbLabelPrinter.Properties.Items.Add(printer);
                cmbListPrinter.Properties.Items.Add(printer);
            }
            cmbTagTemplate.Text = Template(_yaml["TagTemplate"]);
            cmbDetailedTemplate.Text = Template(_yaml["DetailedTemplate"]);
            cmbLabelPrinter.Text = _yaml["LabelPrinter"];
            cmbListPrinter.Text = _yaml["ListPrinter"];
        }

        /// <summary>The shown text of a template id ("id:name"), empty when no report has it.</summary>
        private string Template(string id)
        {
            var report = _reports.Find(r => r.Id.ToString() == id);
            return report == null ? "" : report.Id + ":" + report.c_ReportName;
        }

        /// <summary>The report id of a shown template text.</summary>
        private static string TemplateId(string text)
        {
            return string.IsNullOrEmpty(text) ? "" : text.Split(':')[0];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _yaml["TagTemplate"] = TemplateId(cmbTagTemplate.Text);
            _yaml["DetailedTemplate"] = TemplateId(cmbDetailedTemplate.Text);
            _yaml["LabelPrinter"] = cmbLabelPrinter.Text;
            _yaml["ListPrinter"] = cmbListPrinter.Text;
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents"));
            _yaml.Save();
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
