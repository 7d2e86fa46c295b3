/*
 * Input for adding a detail row: Label is required and at most 64 characters, Value is optional
 * and at most 100.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Dictionary.DataDictionaryDetails
{
    public class DataDictionaryDetailCreateDto
    {
        [Required]
        [StringLength(64)]
        public string Label { get; set; }
        [StringLength(100)]
        public string Value { get; set; }
        public int Sort { get; set; }
        /// <summary>
        /// This field has no Required attribute, so null passes validation.
        /// </summary>
        public Guid? DataDictionaryId { get; set; }
    }
}
