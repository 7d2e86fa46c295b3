/*
 * Input for creating an edge process template. Required rejects a null or empty TemplateCode,
 * which is also capped at 20 characters, and TemplateName is capped at 150.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.EdgeProcessTemplates
{
    public class EdgeProcessTemplateCreateDto 
    {
        [Required]
        [StringLength(20)]
        public string TemplateCode { get; set; }

        [StringLength(150)]
        public string TemplateName { get; set; }

        public bool IsEnable { get; set; }

        /// <summary>
        /// TemplateRule, Remark, MachineNo and Describe have no length limit in this DTO.
        /// </summary>
        public string TemplateRule { get; set; }

        public string Remark { get; set; }

        public string MachineNo { get; set; }

        public string Describe { get; set; }

        public virtual bool IsEnableFaultSlot { get; set; }
    }
}
