/*
 * Output shape for a custom scan voice; EntityDto<Guid> adds only the Id, with no audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.CustomScanVoices
{
    public class CustomScanVoiceDto : EntityDto<Guid>
    {
        public ProductionOrderType ProductionOrderType { get; set; }
        public string VoiceName { get; set; }
        public string VoiceToken { get; set; }
    }
}
