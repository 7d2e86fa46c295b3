/*
 * Input for editing a data dictionary, with the same limits as creation: Code up to 64 characters,
 * Name up to 164.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;

namespace Fentavan.Dictionary.DataDictionaries
{
    public class DataDictionaryUpdateDto
    {
        [Required]
        [StringLength(64)]
        public virtual string Code { get; set; }
        [Required]
        [StringLength(164)]
        public string Name { get; set; }
    }
}
