/*
 * Row shape for bulk import: unlike the normal create input it requires Value, has no SQL fields
 * or ids, and names its parent by ParentLabel.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Dictionary.TreeDataDictionaryDetails
{
    public class TreeDataDictionaryDetailFileCreateDto
    {
        [StringLength(64)]
        public string Remark { get; set; }
        [Required]
        [StringLength(64)]
        public string Label { get; set; }
        /// <summary>
        /// An int is never null, so Required accepts any value, including 0.
        /// </summary>
        [Required]
        public int Sort { get; set; }
        [Required]
        [StringLength(100)]
        public string Value { get; set; }
        public string ParentLabel { get; set; }


    }
}
