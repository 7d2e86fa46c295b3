/*
 * Input for a new serial record, made of a code rule string, a parameter name and value, and a
 * serial number.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.CodeRuleSerials
{
    public class CodeRuleSerialCreateDto
    {
        /// <summary>
        /// CodeRule has the same 20-character limit as CRCode on code rules.
        /// </summary>
        [Required]
        
        [StringLength(20)]
        public string CodeRule { get; set; }
        [Required]
        
        [StringLength(50)]
        public string ParaName { get; set; }
        [Required]
        
        [StringLength(50)]
        public string ParaValue { get; set; }
        /// <summary>
        /// SerialNum is an int, so Required passes even when it is 0.
        /// </summary>
        [Required]
        public int SerialNum { get; set; }
    }
}
