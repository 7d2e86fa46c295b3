/*
 * Create input for a label printer setting. LabelName and ParameterName are required. All four
 * named strings are capped by LabelPrinterSettingConsts limits.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.LabelPrinterSettings
{
    public class LabelPrinterSettingCreateDto
    {
        [Required]
        [StringLength(LabelPrinterSettingConsts.LabelNameMaxLength)]
        public string LabelName { get; set; }

        [StringLength(LabelPrinterSettingConsts.ReportNameMaxLength)]
        public string ReportName { get; set; }

        [StringLength(LabelPrinterSettingConsts.ReportPrinterMaxLength)]
        public string ReportPrinter { get; set; }

        public bool IsEnable { get; set; }

        [Required]
        [StringLength(LabelPrinterSettingConsts.ParameterNameMaxLength)]
        public string ParameterName { get; set; }
        /// <summary>
        /// The three RFID fields carry no validation, so RfidSql and RfidFilePath accept any
        /// length, including null.
        /// </summary>
        public bool IsRfidPrint { get; set; }
        public string RfidSql { get; set; }
        public string RfidFilePath { get; set; }
    }
}
