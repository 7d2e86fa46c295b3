/*
 * Input for a new action mount: a required key and action type, plus optional report, export and
 * SQL settings. Every member is virtual except UploadSalesOrderField.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.CustomizeActionMounts
{
    public class CustomizeActionMountCreateDto
    {
        [Required]
        [StringLength(512)]
        public virtual string ActionKey { get; set; }
        /// <summary>
        /// ActionType is an enum value type, so Required passes for any value, including its
        /// default.
        /// </summary>
        [Required]
        public virtual ActionType ActionType { get; set; }

        /// <summary>
        /// Nullable, so an action mount can be created with no export file type.
        /// </summary>
        public virtual ActionExportFileType? ExportFileType { get; set; }
        
        [StringLength(120)]
        public virtual string ReportName { get; set; }
        
        /// <summary>
        /// SQLExpression allows up to 4000 characters, the largest limit in this input.
        /// </summary>
        [StringLength(4000)]
        public virtual string SQLExpression { get; set; }
        
        [StringLength(200)]
        public virtual string ParameterName { get; set; }
        
        [StringLength(255)]
        public virtual string ExportFilePath { get; set; }
        
        [StringLength(120)]
        public virtual string ReportPrinter { get; set; }
        
        [StringLength(120)]
        public virtual string ReportOutputName { get; set; }
        
        [StringLength(120)]
        public virtual string ReportSplitName { get; set; }
        [StringLength(120)]
               public string UploadSalesOrderField { get; set; }
        
    }
}
