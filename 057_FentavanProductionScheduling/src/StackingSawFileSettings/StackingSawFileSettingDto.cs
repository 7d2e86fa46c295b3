/*
 * Read shape of a stacking saw file setting: Id from EntityDto<Guid>, a float thickness, a saw
 * path and a ProcessingType enum value.
 */
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.StackingSawFileSettings
{
    public class StackingSawFileSettingDto : EntityDto<Guid>
    {
        public float BoardThk { get; set; }
        
        public string SawPath { get; set; }

        public virtual ProcessingType ProcessingType { get; set; }
    }
}
