/*
 * Machine as returned to clients: sequence, codes, an optional operation id, a display name, a
 * type and a remark, plus Id and audit fields from the base class.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderMachines
{
    public class StandardOrderMachineDto : AuditedEntityDto<Guid>
    {
        public int Sequence
        {
            get; set;
        }

        public string MDCode
        {
            get; set;
        }

        public string WGCode
        {
            get; set;
        }

        public Guid? StandardOrderOperationId
        {
            get; set;
        }
        public string MName { get; set; }
        public string MachineType { get; set; }
        public string Remark { get; set; }
    }
}
