using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.LabelQueueSettings
{
    /// <summary>
    /// Maps a label type to a report, printer and parameter name; only IPAddress may be left out.
    /// </summary>
    public class LabelQueueSettingCreateDto
    {
        [Required]
        [StringLength(LabelQueueSettingConsts.LabelTypeLength)]
        public string LabelType { get; set; }

        [Required]
        [StringLength(LabelQueueSettingConsts.ReportNameLength)]
        public string ReportName { get; set; }

        [Required]
        [StringLength(LabelQueueSettingConsts.PrinterNameLength)]
        public string PrinterName { get; set; }

        [StringLength(LabelQueueSettingConsts.IPAddressLength)]
        public string IPAddress { get; set; }

        [Required]
        [StringLength(LabelQueueSettingConsts.ParameterNameLength)] 
        public string ParameterName { get; set; }
    }
}
