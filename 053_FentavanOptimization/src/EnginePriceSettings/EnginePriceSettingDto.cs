/*
 * Output view of a price setting. Its AuditedEntityDto base adds a Guid Id plus creation and
 * last-modification times and user ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EnginePriceSettings
{
    public class EnginePriceSettingDto : AuditedEntityDto<Guid>
    {
        public bool IsEnable { get; set; }
        public decimal? Length { get; set; }
        public decimal? PriceSetting { get; set; }
        public decimal? Width { get; set; }
    }
}
