/*
 * Wraps a single priority-setting string with no parsing, default or validation.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    public class EnginePrioritySettingsViewModel
    {
        public string PrioritySetting { get; set; }
    }
}
