/*
 * Input for updating a multilingual setting with the same rules as creation: Name required at 1 to
 * 255 characters, LanguageCode up to 100, TableName up to 255.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.SettingMultilinguals
{
    public class SettingMultilingualUpdateDto
    {
        [Required]
        [StringLength(255, MinimumLength = 1)]
        public string Name { get; set; }
        [StringLength(100)]
        public string LanguageCode { get; set; }
        [StringLength(255)]
        public string TableName { get; set; }
        public Guid? SettingId { get; set; }

        public string Name2 { get; set; }
    }
}
