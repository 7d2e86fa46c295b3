/*
 * Input for creating a multilingual setting; Name must be non-null and 1 to 255 characters,
 * LanguageCode and TableName are capped, and Name2 has no checks.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.SettingMultilinguals
{
    public class SettingMultilingualCreateDto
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
