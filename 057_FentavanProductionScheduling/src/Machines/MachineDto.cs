/*
 * Output shape of a machine, with the same fields as the create and update inputs plus Id and full
 * audit data from FullAuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.Machines
{
    public class MachineDto : FullAuditedEntityDto<Guid>
    {
        public string MDCode { get; set; }
        public string MDName { get; set; }
        public string WorkShopName { get; set; }
        public double MachCapacity { get; set; }
        public double? WorkPoint { get; set; }
        public Guid? OperationId { get; set; }
        public string OperatePeople { get; set; }
        public string WGCode { get; set; }
        public int OptiStatus { get; set; }
    }
}
