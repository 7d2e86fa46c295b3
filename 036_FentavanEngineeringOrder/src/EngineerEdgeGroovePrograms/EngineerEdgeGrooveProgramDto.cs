/*
 * Returns a groove program. EntityDto<Guid> supplies only the Id and no audit stamps, unlike the
 * detail DTOs.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerEdgeGroovePrograms
{
    public class EngineerEdgeGrooveProgramDto : EntityDto<Guid>
    {
        public float GrooveDE { get; set; }

        public string GrooveName { get; set; }

        public float GrooveWI { get; set; }
    }
}
