/*
 * Query input for edge process templates, with paging and sorting inherited. IsEnable is nullable
 * so it can be left unset, and IsEnableFaultSlot has no field here.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.EdgeProcessTemplates
{
    public class GetEdgeProcessTemplatesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string TemplateCode { get; set; }

        public string TemplateName { get; set; }

        public bool? IsEnable { get; set; }

        public string TemplateRule { get; set; }

        public string Remark { get; set; }

        public string MachineNo { get; set; }

        public string Describe { get; set; }

    }
}
