/*
 * Update input for a custom scan voice; only VoiceName is length-checked here, and
 * ProductionOrderType has no default initializer.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.CustomScanVoices
{
    public class CustomScanVoiceUpdateDto
    {        
        public ProductionOrderType ProductionOrderType { get; set; }        
        [StringLength(255)]
        public string VoiceName { get; set; }
        public string VoiceToken { get; set; }
    }
}
