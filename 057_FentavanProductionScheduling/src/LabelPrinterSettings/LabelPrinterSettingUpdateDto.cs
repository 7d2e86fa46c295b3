using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.LabelPrinterSettings
{
    /// <summary>
    /// Every field is replaced, so an omitted IsEnable or IsRfidPrint becomes false.
    /// </summary>
    public class LabelPrinterSettingUpdateDto
    {
        [Required]
        [StringLength(LabelPrinterSettingConsts.LabelNameLength)]
        public string LabelName { get; set; }
        [StringLength(LabelPrinterSettingConsts.ReportNameLength)]
        public string ReportName { get; set; }
        [StringLength(LabelPrinterSettingConsts.ReportPrinterLength)]
        public string ReportPrinter { get; set; }

        public bool IsEnable { get; set; }
        [Required]
        [StringLength(LabelPrinterSettingConsts.ParameterNameLength)]
        public string ParameterName { get; set; }
        public bool IsRfidPrint { get; set; }
        public string RfidSql { get; set; }
        public string RfidFilePath { get; set; }
    }
}
