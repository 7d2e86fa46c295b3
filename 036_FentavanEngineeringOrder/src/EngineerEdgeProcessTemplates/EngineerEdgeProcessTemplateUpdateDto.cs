/*
 * Carries the replacement values for an existing edge process template; it has no Id property, and
 * its fields and limits match the create DTO one for one.
 */
using Fentavan.EngineeringOrder.EngineerEdgeProcessTemplates;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerEdgeProcessTemplates
{
    public class EngineerEdgeProcessTemplateUpdateDto
    {
        public string Describe { get; set; }

        [Required]
        public bool IsEnable { get; set; }

        public string MachineNo { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// Required also rejects an empty string, so TemplateCode must hold 1 to 20 characters,
        /// while TemplateName may be null because StringLength accepts null.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string TemplateCode { get; set; }

        [StringLength(150)]
        public string TemplateName { get; set; }

        public string TemplateRule { get; set; }
        public virtual bool IsEnableFaultSlot { get; set; }
    }
}
