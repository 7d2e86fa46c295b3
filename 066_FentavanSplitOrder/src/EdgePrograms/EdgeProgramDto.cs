/*
 * Returns an edge program, with Id and audit fields inherited from AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.EdgePrograms
{
    public class EdgeProgramDto : AuditedEntityDto<Guid>
    {
        public string MachineNo { get; set; }

        public float Prfthk { get; set; }

        public string MatId { get; set; }

        public string EdgebandingProgram { get; set; }
    }
}
