/*
 * Returned shape of a machine result: the create fields plus the Guid Id and the creation and
 * modification audit fields inherited from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.APSMachineResults
{
    public class APSMachineResultDto : AuditedEntityDto<Guid>
    {
        public Guid MachineId { get; set; }
        public string MDCode { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public Guid? APSOperationResultId { get; set; }

    }
}
