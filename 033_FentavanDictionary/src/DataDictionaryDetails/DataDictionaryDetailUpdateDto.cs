/*
 * Input for editing a detail row, with the same limits as creation; Label is required, and Value
 * and DataDictionaryId may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Dictionary.DataDictionaryDetails
{
    public class DataDictionaryDetailUpdateDto
    {
        [Required]
        [StringLength(64)]
        public string Label { get; set; }
        [StringLength(100)]
        public string Value { get; set; }
        public int Sort { get; set; }
        public Guid? DataDictionaryId { get; set; }
    }
}
