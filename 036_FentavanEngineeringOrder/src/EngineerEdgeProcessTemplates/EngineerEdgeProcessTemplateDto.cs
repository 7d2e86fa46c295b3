/*
 * Returns one edge process template with the Guid Id inherited from EntityDto plus the same fields
 * the create DTO accepts, but with no audit fields and no validation attributes.
 */
using Fentavan.EngineeringOrder.EngineerEdgeProcessTemplates;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerEdgeProcessTemplates
{
    public class EngineerEdgeProcessTemplateDto : EntityDto<Guid>
    {
        public string Describe { get; set; }   

        public bool IsEnable { get; set; }   

        public string MachineNo { get; set; }   

        public string Remark { get; set; }   

        public string TemplateCode { get; set; }   

        public string TemplateName { get; set; }   

        public string TemplateRule { get; set; }
        public virtual bool IsEnableFaultSlot { get; set; }
    }
}
