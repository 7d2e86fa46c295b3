using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.BasicSetup.CustomizeActionMounts;

namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts.ViewModels
{
    /// <summary>
    /// One action mounted on a key (the model of the action mount dialog): what it does (export a
    /// report, run a statement, output or split-output report data) and the fields that action reads.
    /// </summary>
    public class CustomizeActionMountViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        [Required]
        public string ActionKey { get; set; }

        [Required]
        public ActionType ActionType { get; set; }

        public ActionExportFileType? ExportFileType { get; set; }

        public string ReportName { get; set; }

        public string SQLExpression { get; set; }

        public string ParameterName { get; set; }

        public string ExportFilePath { get; set; }

        public string ReportPrinter { get; set; }

        public string ReportOutputName { get; set; }

        public string ReportSplitName { get; set; }

        public string UploadSalesOrderField { get; set; }
    }
}
