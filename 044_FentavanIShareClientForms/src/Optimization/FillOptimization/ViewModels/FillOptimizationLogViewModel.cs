using Fentavan.Optimization.CsvMultitaskOptimizations;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels
{
    /// <summary>
    /// One finished run for display. The Is...Info fields hold text rather than booleans.
    /// </summary>
    public class FillOptimizationLogViewModel
    {
        /// <summary>
        /// 优化文件名称
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 优化状态
        /// </summary>
        public OptimizeState OptimizeState { get; set; }
        /// <summary>
        /// 优化异常信息
        /// </summary>
        public string ExceptionMsg { get; set; }
        /// <summary>
        /// 优化利用率
        /// </summary>
        public float UtilizationRate { get; set; }
        /// <summary>
        /// 开始优化时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public Nullable<DateTime> StartOptimizateTime { get; set; }
        /// <summary>
        /// 优化结束时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public Nullable<DateTime> EndOptimizateTime { get; set; }
        /// <summary>
        /// 补填后优化率
        /// </summary>
        public decimal BoardsUtilizationFillAfter { get; set; }
        /// <summary>
        /// 优化率提高
        /// </summary>
        public decimal BoardsUtilizationDIF { get; set; }
        /// <summary>
        /// 是否补填C件信息
        /// </summary>
        public string IsFillCPartInfo { get; set; }
        /// <summary>
        /// 是否补填条料信息
        /// </summary>
        public string IsFillStripInfo { get; set; }
        /// <summary>
        /// 是否补填标准件信息
        /// </summary>
        public string IsFillStandardInfo { get; set; }
    }
}
