/*
 * Input for creating a priority setting, which holds a single required text value.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EnginePrioritySettingss
{
    public class EnginePrioritySettingsCreateDto
    {
        /// <summary>
        /// With AllowEmptyStrings left false, Required rejects null, empty and whitespace-only
        /// strings.
        /// </summary>
        [Required]
        public string PrioritySetting { get; set; }
    }
}
