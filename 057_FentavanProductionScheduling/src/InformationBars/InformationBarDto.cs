/*
 * Output shape for an information bar, with Id and audit fields from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.InformationBars
{
    public class InformationBarDto : AuditedEntityDto<Guid>
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int? Length { get; set; }
        public int SequenceNo { get; set; }
    }
}
