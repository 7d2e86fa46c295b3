/*
 * Carries only SawPathAfterFilling, the same field that EngineFillSettingViewModel holds among its
 * others.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    public class FillSettingViewModel
    {
        public string SawPathAfterFilling { get; set; }
    }
}
