/*
 * Create input for a label queue setting. LabelType, ReportName, PrinterName and ParameterName are
 * required, and IPAddress may be omitted. Each string is capped by its LabelQueueSettingConsts
 * limit.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.LabelQueueSettings
{
    public class LabelQueueSettingCreateDto
    {
        [Required]
        [StringLength(LabelQueueSettingConsts.LabelTypeMaxLength)]
        public string LabelType { get; set; }

        [Required]
        [StringLength(LabelQueueSettingConsts.ReportNameMaxLength)]
        public string ReportName { get; set; }

        [Required]
        [StringLength(LabelQueueSettingConsts.PrinterNameMaxLength)]
        public string PrinterName { get; set; }

        [StringLength(LabelQueueSettingConsts.IPAddressMaxLength)]
        public string IPAddress { get; set; }

        [Required]
        [StringLength(LabelQueueSettingConsts.ParameterNameMaxLength)] 
        public string ParameterName { get; set; }
    }
}
