/*
 * Input for creating a tree dictionary: Code up to 64 characters, Name up to 164, and an IsSystem
 * flag.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Dictionary.TreeDataDictionaries
{
    public class TreeDataDictionaryCreateDto
    {
        [Required]
        [StringLength(64)]
        public string Code { get; set; }
        /// <summary>
        /// A bool is never null, so Required accepts both true and false.
        /// </summary>
        [Required]
        public bool IsSystem { get; set; }
        [Required]
        [StringLength(164)]
        public string Name { get; set; }
    }
}
