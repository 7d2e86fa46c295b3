/*
 * Update input for a label printer setting, with the same required fields and
 * LabelPrinterSettingConsts length caps as LabelPrinterSettingCreateDto. The RFID fields are again
 * unvalidated, and an omitted IsEnable or IsRfidPrint binds as false.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.LabelPrinterSettings
{
    public class LabelPrinterSettingUpdateDto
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
        public bool IsRfidPrint { get; set; }
        public string RfidSql { get; set; }
        public string RfidFilePath { get; set; }
    }
}
