/*
 * Holds the input for updating an optimize setting: required, length-capped path, address and
 * parameter strings, export and processing flags, and enum, rule and code fields.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.OptimizeSettings
{
    public class OptimizeSettingUpdateDto
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, and StringLength caps the
        /// character count.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string IpAddress { get; set; }
        
        [Required]
        [StringLength(255)]
        public string OptimizePath { get; set; }
        
        [Required]
        [StringLength(255)]
        public string UserNamePath { get; set; }
        
        [Required]
        [StringLength(50)]
        public string OptimizeImportParameter { get; set; }
        
        [Required]
        [StringLength(255)]
        public string SawPath { get; set; }
        
        /// <summary>
        /// Required on a non-nullable bool is always met, since false counts as a value, so an
        /// omitted flag arrives as false.
        /// </summary>
        [Required]
        public bool ExportMdb { get; set; }
        
        [Required]
        public bool ExportXls { get; set; }
        
        [Required]
        public bool ExportXlsx { get; set; }
        
        [Required]
        public bool IsDockMaterial { get; set; }
        
        [Required]
        public bool SplitSawFile { get; set; }
        
        [Required]
        public bool IsRemainMaterial { get; set; }
        
        [Required]
        public bool IsGenerateSawByOperationCode { get; set; }
        
        [Required]
        public bool IsDeleteMdbFile { get; set; }
        
        /// <summary>
        /// Optional and capped at 50 characters; none of the fields below it carry a Required
        /// attribute.
        /// </summary>
        [StringLength(50)]
        public string SawFileName { get; set; }
        
        
        public SawType SawType { get; set; }
        
        public SettingStatus SettingStatus { get; set; }
        
        public bool IsEnable { get; set; }
        
        public string CuttingRule { get; set; }
        
        public OptimizedSawFolder OptimizedSawFolder { get; set; }

        /// <summary>
        /// Both start false when the caller omits them.
        /// </summary>
        public virtual bool IsSaveSawFile { get; set; } = false;

        public virtual bool IsStandarPart { get; set; } = false;

        public virtual string FCodes { get; set; }

        public virtual string FNames { get; set; }
    }
}
