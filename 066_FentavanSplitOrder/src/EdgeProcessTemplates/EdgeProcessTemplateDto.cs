/*
 * Returns an edge process template with only Id from EntityDto<Guid> and no audit fields. It has
 * the same fields as the create and update inputs.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.EdgeProcessTemplates
{
    public class EdgeProcessTemplateDto : EntityDto<Guid>
    {
        public string TemplateCode { get; set; }

        public string TemplateName { get; set; }

        public bool IsEnable { get; set; }

        public string TemplateRule { get; set; }

        public string Remark { get; set; }

        public string MachineNo { get; set; }

        public string Describe { get; set; }

        public virtual bool IsEnableFaultSlot { get; set; }
    }
}
