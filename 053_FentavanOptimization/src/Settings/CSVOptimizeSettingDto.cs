/*
 * Plain settings container for CSV optimization. String fields carry the cutting rule, saw type
 * and several paths, and boolean flags toggle MDB deletion, IsDockMaterial and each export format.
 */
namespace Fentavan.Optimization.Settings
{
    public class CSVOptimizeSettingDto
    {
        public string CuttingRule { get; set; }
        public string SawType { get; set; }

        public bool IsDeleteMdbFile { get; set; }

        public bool IsDockMaterial { get; set; }

        /// <summary>
        /// The xlsx, xls and mdb flags are separate booleans, so any combination can be set
        /// together.
        /// </summary>
        public bool ExportXlsx { get; set; }

        public bool ExportXls { get; set; }

        public bool ExportMdb { get; set; }

        public string SawPath { get; set; }

        public string OptimizeImportParameter { get; set; }

        public string UserNamePath { get; set; }

        public string OptimizePath { get; set; }
    }
}
