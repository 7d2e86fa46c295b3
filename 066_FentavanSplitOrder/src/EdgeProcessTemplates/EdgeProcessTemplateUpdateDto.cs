/*
 * Replacement values for an edge process template, under the create DTO's rules. Required rejects
 * a null or empty TemplateCode, and the two names are capped at 20 and 150 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.EdgeProcessTemplates
{
    public class EdgeProcessTemplateUpdateDto 
    {
        [Required]
        [StringLength(20)]
        public string TemplateCode { get; set; }

        [StringLength(150)]
        public string TemplateName { get; set; }

        public bool IsEnable { get; set; }

        public string TemplateRule { get; set; }

        public string Remark { get; set; }

        public string MachineNo { get; set; }

        public string Describe { get; set; }

        public virtual bool IsEnableFaultSlot { get; set; }
    }
}
