using Fentavan.Optimization.CsvMultitaskOptimizations;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels
{
    /// <summary>
    /// One queued optimization file together with its contents. The three Fill flags are nullable,
    /// so null means the choice was not set, which is different from false.
    /// </summary>
    public class FillOptimizationQueueViewModel
    {
        /// <summary>
        /// Hidden from generated grid columns.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        /// <summary>
        /// 计划编号
        /// </summary>
        public string PlanNo { get; set; }
        /// <summary>
        /// 优化文件名称
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 优化文件内容
        /// </summary>
        public string FileData { get; set; }
        /// <summary>
        /// 优化状态
        /// </summary>
        public OptimizeState OptimizeState { get; set; }
        /// <summary>
        /// 优化异常信息
        /// </summary>
        public string ExcetpionMsg { get; set; }
        /// <summary>
        /// 优化顺利时，优化结果利用率
        /// </summary>
        public float UtilizationRate { get; set; }
        /// <summary>
        /// 是否补填C件优化
        /// </summary>
        public bool? IsFillCPart { get; set; }
        /// <summary>
        /// 是否补填条片优化
        /// </summary>
        public bool? IsFillStrip { get; set; }
        /// <summary>
        /// 是否补填标件优化
        /// </summary>
        public bool? IsFillStandard { get; set; }
    }
}
