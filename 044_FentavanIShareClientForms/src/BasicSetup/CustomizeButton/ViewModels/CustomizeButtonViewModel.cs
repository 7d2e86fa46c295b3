/*
 * Holds the editable fields of a custom button definition, with data-annotation limits used for
 * validation and display. These are the same settings the click handler reads: button type, report
 * and export options, SQL statements, IPC name, permissions and the upload field.
 */
using Fentavan.BasicSetup.CustomizeButtons;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.ViewModels
{
    public class CustomizeButtonViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        [Required]
        [StringLength(30)]
        public string ButtonName { get; set; }

        [StringLength(250)]
        public string ButtonImage { get; set; }

        [Required]
        public ButtonType ButtonType { get; set; } = ((ButtonType[])Enum.GetValues(typeof(ButtonType)))[0];

        public ExportFileType? ExportFileType { get; set; }

        [StringLength(120)]
        public string ReportName { get; set; }

        [StringLength(200)]
        public string IPCName { get; set; }

        [StringLength(4000)]
        public string SQLExpression { get; set; }

        [StringLength(4000)]
        public string ResultSQLExpression { get; set; }

        [Required]
        [StringLength(500)]
        public string PermissionName { get; set; }

        /// <summary>
        /// RolePermission and UserPermission hold comma-separated lists that are trimmed and
        /// compared exactly when a button's visibility is decided.
        /// </summary>
        [StringLength(200)]
        public string RolePermission { get; set; }

        [StringLength(200)]
        public string UserPermission { get; set; }

        /// <summary>
        /// Required here, although the click handler also copes with an empty parameter name by
        /// passing an empty key value.
        /// </summary>
        [Required]
        [StringLength(200)]
        public string ParameterName { get; set; }

        [StringLength(255)]
        public string ExportFilePath { get; set; }

        [StringLength(120)]
        public string ReportPrinter { get; set; }

        [StringLength(120)]
        public string ReportOutputName { get; set; }

        public bool IsGroup { get; set; }

        public UploadFieldType UploadSalesOrderField{ get; set; }
      
    }
}
