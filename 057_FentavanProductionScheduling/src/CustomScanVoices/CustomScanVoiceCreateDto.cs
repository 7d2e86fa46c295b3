/*
 * Input for creating a custom scan-voice entry.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.CustomScanVoices
{
    public class CustomScanVoiceCreateDto
    {        
        /// <summary>
        /// Starts as the first element Enum.GetValues returns; that method sorts members by
        /// unsigned value, so omitting the field picks the lowest-valued member.
        /// </summary>
        public ProductionOrderType ProductionOrderType { get; set; } = ((ProductionOrderType[])Enum.GetValues(typeof(ProductionOrderType)))[0];
        
        [StringLength(255)]
        public string VoiceName { get; set; }
        [StringLength(100)]
        public string VoiceToken { get; set; }
    }
}
