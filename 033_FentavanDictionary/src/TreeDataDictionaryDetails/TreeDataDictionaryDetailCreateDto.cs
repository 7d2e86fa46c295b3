/*
 * Input for adding a tree detail row: Label is required and at most 64 characters, Remark is at
 * most 64, and Value is at most 100.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Dictionary.TreeDataDictionaryDetails
{
    public class TreeDataDictionaryDetailCreateDto
    {
        [StringLength(64)]
        public string Remark { get; set; }
        [Required]
        [StringLength(64)]
        public string Label { get; set; }
        /// <summary>
        /// Sort is an int and never null, so Required never rejects it; an omitted value binds as
        /// 0.
        /// </summary>
        [Required]
        public int Sort { get; set; }
        [StringLength(100)]
        public string Value { get; set; }
        public bool EnableSqlQuery { get; set; }
        public string Sql { get; set; }
        public Guid? ParentId { get; set; }
        /// <summary>
        /// Because the Guid is nullable, Required does reject a missing dictionary id.
        /// </summary>
        [Required]
        public Guid? TreeDataDictionaryId { get; set; }
    }
}
