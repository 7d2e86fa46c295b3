/*
 * New values for an existing action mount, with the same fields and limits as the create input and
 * no TenantId.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.CustomizeActionMounts
{
    public class CustomizeActionMountUpdateDto
    {
        /// <summary>
        /// Required rejects a null, empty or whitespace-only ActionKey, and StringLength caps it at
        /// 512 characters.
        /// </summary>
        [Required]
        [StringLength(512)]
        public virtual string ActionKey { get; set; }
        [Required]
        public virtual ActionType ActionType { get; set; }

        /// <summary>
        /// Nullable, so the export file type can be left unset.
        /// </summary>
        public virtual ActionExportFileType? ExportFileType { get; set; }
        
        [StringLength(120)]
        public virtual string ReportName { get; set; }
        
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
        /// <summary>
        /// UploadSalesOrderField is not virtual, unlike the members above.
        /// </summary>
        [StringLength(120)]
               public string UploadSalesOrderField { get; set; }
        
    }
}
