/*
 * Read model holding a Guid Id and the Single string.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.SubOrderWaterNumberss
{
    public class SubOrderWaterNumbersDto : EntityDto<Guid>
    {
        public string Single { get; set; }
    }
}
