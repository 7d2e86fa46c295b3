/*
 * One named optimization parameter entry with saw settings, a cutting rule and an on/off flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting.ViewModel
{
    /// <summary>
    /// 优化参数设置
    /// </summary>
    public class OptimizeParamSettingViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public string AnotherName { get; set; }
        public string OptParameters { get; set; }
        public string SawParameters { get; set; }
        public string CuttingRule { get; set; }

        /// <summary>
        /// New entries start enabled rather than defaulting to false.
        /// </summary>
        public bool IsEnable { get; set; } = true;
    }
}
