/*
 * Create input for a named setting: Name is required and at most 250 characters; Value is
 * unbounded and optional.
 */
using System.ComponentModel.DataAnnotations;


namespace Fentavan.SplitOrder.GlobalSettings
{
    public class GlobalSettingCreateDto
    {
        [Required]
        [StringLength(250)]
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
