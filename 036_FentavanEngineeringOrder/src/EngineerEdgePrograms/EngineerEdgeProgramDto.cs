/*
 * Returns one edge program record with the Guid Id and the creation and modification audit fields
 * inherited from AuditedEntityDto, alongside the four editable values.
 */
using Fentavan.EngineeringOrder.EngineerEdgePrograms;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerEdgePrograms
{
    public class EngineerEdgeProgramDto : AuditedEntityDto<Guid>
    {
        public string EdgebandingProgram { get; set; }   

        public string MachineNo { get; set; }   

        public string MatId { get; set; }   

        public float Prfthk { get; set; }
    }
}
