/*
 * Input for creating a data dictionary; Code must be 1 to 64 characters and Name 1 to 164.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;

namespace Fentavan.Dictionary.DataDictionaries
{
    public class DataDictionaryCreateDto
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, and StringLength caps the
        /// length.
        /// </summary>
        [Required]
        [StringLength(64)]
        public virtual string Code { get; set; }
        [Required]
        [StringLength(164)]
        public string Name { get; set; }
    }
}
