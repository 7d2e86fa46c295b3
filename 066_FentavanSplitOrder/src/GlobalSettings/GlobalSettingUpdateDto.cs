/*
 * Update input with the same rules: Name required up to 250 characters, Value unrestricted.
 */
using System.ComponentModel.DataAnnotations;


namespace Fentavan.SplitOrder.GlobalSettings
{
    public class GlobalSettingUpdateDto
    {
        [Required]
        [StringLength(250)]
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
