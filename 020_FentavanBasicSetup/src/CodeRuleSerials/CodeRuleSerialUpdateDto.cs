/*
 * New values for an existing serial record. All four fields are marked Required, and the three
 * strings reject null, empty or whitespace-only values.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.CodeRuleSerials
{
    public class CodeRuleSerialUpdateDto
    {
        [Required]
        
        [StringLength(20)]
        public string CodeRule { get; set; }
        [Required]
        
        [StringLength(50)]
        public string ParaName { get; set; }
        [Required]
        
        [StringLength(50)]
        public string ParaValue { get; set; }
        [Required]
        public int SerialNum { get; set; }
    }
}
