/*
 * Returns an edge groove program. It derives from EntityDto<Guid>, so it carries Id but no audit
 * fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.EdgeGroovePrograms
{
    public class EdgeGrooveProgramDto : EntityDto<Guid>
    {
        public float GrooveWI { get; set; }

        public float GrooveDE { get; set; }

        public string GrooveName { get; set; }
    }
}
