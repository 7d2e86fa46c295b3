/*
 * Input for editing a tree detail row, with the same limits as creation: Label is required, and
 * Remark and Value are optional.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Dictionary.TreeDataDictionaryDetails
{
    public class TreeDataDictionaryDetailUpdateDto
    {
        [StringLength(64)]
        public string Remark { get; set; }
        [Required]
        [StringLength(64)]
        public string Label { get; set; }
        /// <summary>
        /// An int is never null, so Required never rejects Sort.
        /// </summary>
        [Required]
        public int Sort { get; set; }
        [StringLength(100)]
        public string Value { get; set; }
        public bool EnableSqlQuery { get; set; }
        public string Sql { get; set; }
        public Guid? ParentId { get; set; }
        /// <summary>
        /// Because the Guid is nullable, Required rejects an update with no dictionary id.
        /// </summary>
        [Required]
        public Guid? TreeDataDictionaryId { get; set; }
    }
}
