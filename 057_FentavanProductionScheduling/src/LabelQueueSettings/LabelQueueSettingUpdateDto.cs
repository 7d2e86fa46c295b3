using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.LabelQueueSettings
{
    /// <summary>
    /// Same required fields as create, so an update must resend all of them.
    /// </summary>
    public class LabelQueueSettingUpdateDto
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
