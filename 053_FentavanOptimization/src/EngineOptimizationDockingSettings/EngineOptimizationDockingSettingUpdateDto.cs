/*
 * Holds the editable docking fields, with the same shape and 100-character name limit as the
 * create type and no Id.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineOptimizationDockingSettings
{
    public class EngineOptimizationDockingSettingUpdateDto
    {
        public string DockingJSON { get; set; }
        [StringLength(100)]
        public string DockingName { get; set; }
    }
}
