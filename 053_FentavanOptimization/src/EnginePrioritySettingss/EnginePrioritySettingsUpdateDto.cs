/*
 * Input for editing a priority setting, with the same single required text field as the create
 * input.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EnginePrioritySettingss
{
    public class EnginePrioritySettingsUpdateDto
    {
        [Required]
        public string PrioritySetting { get; set; }
    }
}
