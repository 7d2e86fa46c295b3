/*
 * Holds the input for creating a customize button. Data-annotation attributes on its properties
 * set the required fields and the maximum lengths that model validation enforces. ButtonType is
 * the only property given a starting value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Fentavan.BasicSetup.CustomizeButtons
{
    public class CustomizeButtonCreateDto
    {
        /// <summary>
        /// [Required] rejects null, empty and whitespace-only names. StringLength(30) caps the name
        /// at 30 characters, so a 31-character name fails.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string ButtonName { get; set; }

        [StringLength(250)]
        public string ButtonImage { get; set; }

        /// <summary>
        /// Starts at the first value Enum.GetValues returns, which is the lowest-valued member, so
        /// an omitted ButtonType still holds a defined member. First throws if ButtonType has no
        /// members.
        /// </summary>
        [Required]
        public ButtonType ButtonType { get; set; } = Enum.GetValues(typeof(ButtonType)).Cast<ButtonType>().First();

        public ExportFileType? ExportFileType { get; set; }

        [StringLength(120)]
        public string ReportName { get; set; }

        [StringLength(4000)]
        public string SQLExpression { get; set; }

        [Required]
        [StringLength(500)]
        public string PermissionName { get; set; }

        [StringLength(200)]
        public string RolePermission { get; set; }

        [StringLength(200)]
        public string UserPermission { get; set; }

        [StringLength(200)]
        public string ParameterName { get; set; }

        [StringLength(255)]
        public string ExportFilePath { get; set; }

        [StringLength(120)]
        public string ReportPrinter { get; set; }

        [StringLength(120)]
        public string ReportOutputName { get; set; }

        [StringLength(200)]
        public string IPCName { get; set; }

        [StringLength(4000)]
        public string ResultSQLExpression { get; set; }

        public bool IsGroup { get; set; }

        [StringLength(120)]
        public string UploadSalesOrderField { get; set; }
    }
}
