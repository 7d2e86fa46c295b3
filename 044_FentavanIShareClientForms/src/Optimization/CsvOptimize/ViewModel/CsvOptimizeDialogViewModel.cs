using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel
{
    /// <summary>
    /// 导入算料文件弹窗
    /// </summary>
    public class CsvOptimizeDialogViewModel
    {
        /// <summary>
        /// 计划单号
        /// </summary>
        [Required]
        public string PlanNo { get; set; }

        /// <summary>
        ///部件优化参数组
        /// </summary>
        [Required]
        public string PartOptParamCode { get; set; }

        /// <summary>
        ///部件下料参数组
        /// </summary>
        [Required]
        public string PartSawParamCode { get; set; }

        /// <summary>
        /// 工厂
        /// </summary>
        public string FCode { get; set; }
    }
}
