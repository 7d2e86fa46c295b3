/*
 * Carries the values a caller sends to create an edge process template; it has no Id property, and
 * its presence and length rules come from DataAnnotations validation attributes.
 */
using Fentavan.EngineeringOrder.EngineerEdgeProcessTemplates;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerEdgeProcessTemplates
{
    public class EngineerEdgeProcessTemplateCreateDto
    {
        public string Describe { get; set; }

        /// <summary>
        /// Required cannot reject a non-nullable bool, which always holds true or false, so an
        /// omitted IsEnable binds as false and passes.
        /// </summary>
        [Required]
        public bool IsEnable { get; set; }

        public string MachineNo { get; set; }

        public string Remark { get; set; }

        [Required]
        [StringLength(20)]
        public string TemplateCode { get; set; }

        [StringLength(150)]
        public string TemplateName { get; set; }

        public string TemplateRule { get; set; }
        public virtual bool IsEnableFaultSlot { get; set; }
    }
}
