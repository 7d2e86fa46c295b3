/*
 * Machine COM port record as returned to callers, with Guid Id and audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.MachineComPorts
{
    public class MachineComPortDto : AuditedEntityDto<Guid>
    {
        public string ComPort { get; set; }

        public string UserName { get; set; }
        public string MachineCode { get; set; }
    }
}
