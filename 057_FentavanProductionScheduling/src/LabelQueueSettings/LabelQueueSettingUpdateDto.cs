/*
 * Update input for a label queue setting. It applies the same four required fields and
 * LabelQueueSettingConsts caps as LabelQueueSettingCreateDto, so the two should be kept in step.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.LabelQueueSettings
{
    public class LabelQueueSettingUpdateDto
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
