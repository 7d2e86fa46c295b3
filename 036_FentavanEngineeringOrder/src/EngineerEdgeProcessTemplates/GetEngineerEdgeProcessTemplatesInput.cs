/*
 * Query parameters for listing edge process templates: paging and sorting come from
 * PagedAndSortedResultRequestDto, FilterText is a free search term, and each other property is
 * named after one template field.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerEdgeProcessTemplates
{
    public class GetEngineerEdgeProcessTemplatesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Describe { get; set; }

        /// <summary>
        /// Nullable, so a request can leave the enabled state unset instead of being forced to true
        /// or false.
        /// </summary>
        public bool? IsEnable { get; set; }

        public string MachineNo { get; set; }

        public string Remark { get; set; }

        public string TemplateCode { get; set; }

        public string TemplateName { get; set; }

        public string TemplateRule { get; set; }
    }
}
