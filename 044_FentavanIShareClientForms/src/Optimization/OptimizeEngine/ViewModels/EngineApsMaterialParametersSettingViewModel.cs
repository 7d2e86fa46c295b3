using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    /// <summary>
    /// One material parameter set of the APS engine: the optimizer's JSON and its readable name.
    /// </summary>
    public class EngineApsMaterialParametersSettingViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public string MaterialParameterName { get; set; }

        public string OptimizationJson { get; set; }

        public bool IsEnable { get; set; }
    }
}
