/*
 * Defines a report output's editable header: a required Code and Name of at most 120 characters
 * each, an optional remark and combine path, and boolean export options. The attributes drive
 * validation and keep Id out of generated fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Report.ReportOutput.ViewModel
{
    public class ReportOutputViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        [Required]
        [StringLength(120)]
        public string Code { get; set; }

        [Required]
        [StringLength(120)]
        public string Name { get; set; }


        [StringLength(500)]
        public string Remark { get; set; }

        /// <summary>
        /// Not Required, so null passes validation, and only text over 255 characters fails it.
        /// </summary>
        [StringLength(255)]
        public string CombineXlsPath { get; set; }

        public bool IsCombineXls { get; set; }

        public bool ExportFileNoId { get; set; }

        public bool ExportFilenameByDateTime { get; set; }

        public bool ExportFileGenerateFolder { get;  set; }
        
        public bool IsMsgboxIfNotData { get;  set; }

        public bool DisableOpenFileFolder { get;  set; }
    }
}
