using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    /// <summary>
    /// One APS parameter set of the engine as its screen lists it: the optimizer's settings in OptJson
    /// (an AutoPanelSizerSet) and the saw's in SawJson.
    /// </summary>
    public class EngineApsParameterSettingViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public string ParameterName { get; set; }

        public string GroupName { get; set; }

        public string RuleName { get; set; }

        public bool? IsEnable { get; set; }

        public bool? IntelligentParameters { get; set; }

        /// <summary>
        /// The import parameter of the optimisation JSON (OptJson), shown in the list.
        /// </summary>
        public string OptimizeImportParameter { get; set; }

        [Display(AutoGenerateField = false)]
        public string OptJson { get; set; }

        [Display(AutoGenerateField = false)]
        public string SawJson { get; set; }
    }
}
