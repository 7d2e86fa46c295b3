/*
 * New values for an existing code rule, with the same limits as CodeRuleCreateDto and no detail
 * list.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.CodeRules
{
    public class CodeRuleUpdateDto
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
