/*
 * Input for editing a tree dictionary, with the same limits as creation; Required accepts either
 * value of IsSystem.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Dictionary.TreeDataDictionaries
{
    public class TreeDataDictionaryUpdateDto
    {
        [Required]
        [StringLength(64)]
        public string Code { get; set; }
        [Required]
        public bool IsSystem { get; set; }
        [Required]
        [StringLength(164)]
        public string Name { get; set; }
    }
}
