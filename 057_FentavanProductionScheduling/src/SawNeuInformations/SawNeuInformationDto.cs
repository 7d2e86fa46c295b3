/*
 * Output form of a saw Neu information record. It carries a Guid id and full audit fields from the
 * ABP base class, along with machine, plan, material, picture count, sent status and state.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.SawNeuInformations
{
    public class SawNeuInformationDto : FullAuditedEntityDto<Guid>
    {
        public string MachineId { get; set; }
        public string PlanNo { get; set; }
        public string MatID { get; set; }
        public int Pictures { get; set; }
        public bool IsSent { get; set; }
        public DateTime? SentTime1 { get; set; }
        public int? State { get; set; }
    }
}
