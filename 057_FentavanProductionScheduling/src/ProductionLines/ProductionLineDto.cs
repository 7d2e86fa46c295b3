/*
 * Production line output with ABP audited Guid id fields plus the ProductLine and ProductLineName
 * strings.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionLines
{
    public class ProductionLineDto : AuditedEntityDto<Guid>
    {
        public string ProductLine { get; set; }
        public string ProductLineName { get; set; }
    }
}
