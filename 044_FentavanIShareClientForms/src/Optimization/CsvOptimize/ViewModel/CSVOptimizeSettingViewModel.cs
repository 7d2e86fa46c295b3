/*
 * Holds the optimization settings for output paths, saw type and export formats. DataAnnotations
 * validation rejects the five properties marked Required when they are empty.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel
{
    public class CSVOptimizeSettingViewModel
    {
        public string CuttingRule { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only strings by default, while CuttingRule
        /// and the bool flags carry no check.
        /// </summary>
        [Required]
        public string SawType { get; set; }

        public bool IsDeleteMdbFile { get; set; }

        public bool IsDockMaterial { get; set; }

        public bool ExportXlsx { get; set; }

        public bool ExportXls { get; set; }

        public bool ExportMdb { get; set; }
        
        [Required]
        public string SawPath { get; set; }

        [Required]
        public string OptimizeImportParameter { get; set; }

        [Required]
        public string UserNamePath { get; set; }

        [Required]
        public string OptimizePath { get; set; }
    }
}
