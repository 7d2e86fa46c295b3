/*
 * Carries a named docking configuration to create. Its settings are held as a JSON string with no
 * length limit.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineOptimizationDockingSettings
{
    public class EngineOptimizationDockingSettingCreateDto
    {
        public string DockingJSON { get; set; }
        [StringLength(100)]
        public string DockingName { get; set; }
    }
}
