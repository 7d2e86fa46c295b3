/*
 * Input for a new code rule. CRCode and CRName are required, and Connector is optional with at
 * most 8 characters.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.CodeRules
{
    public class CodeRuleCreateDto
    {
        [Required]
        
        [StringLength(20)]
        public string CRCode { get; set; }
        [Required]
        
        [StringLength(150)]
        public string CRName { get; set; }
        
        [StringLength(8)]
        public string Connector { get; set; }
        
    }
}
