/*
 * Input for creating an optimize setting. DataAnnotations attributes cap the length of each
 * bounded string and mark the address, path, import and export fields required, while the rule,
 * folder and code fields stay optional.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.OptimizeSettings
{
    public class OptimizeSettingCreateDto
    {
        /// <summary>
        /// IpAddress allows at most 30 characters; the three paths below each allow 255.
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
        /// A bool always holds true or false, so Required is met even when the client omits the
        /// field, which then arrives as false.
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
        /// SawFileName is optional but capped at 50 characters; the string fields after it have no
        /// length limit.
        /// </summary>
        [StringLength(50)]
        public string SawFileName { get; set; }

        public SawType SawType { get; set; }

        public bool IsEnable { get; set; }

        public string CuttingRule { get; set; }

        public OptimizedSawFolder OptimizedSawFolder { get; set; }
        public virtual bool IsSaveSawFile { get; set; }

        public virtual bool IsStandarPart { get; set; }

        public virtual string FCodes { get; set; }

        public virtual string FNames { get; set; }


    }
}
