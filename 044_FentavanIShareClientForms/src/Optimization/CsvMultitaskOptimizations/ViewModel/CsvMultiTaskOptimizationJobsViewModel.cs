/*
 * Row model for an optimization job. It holds the file name and raw data, result figures, a
 * recommendation flag, parameter strings, state, error text and an optional
 * CsvMultitaskOptimizationId.
 */
using Fentavan.Optimization.CsvMultitaskOptimizations;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Validation;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvMultitaskOptimizations.ViewModel
{
    public class CsvMultiTaskOptimizationJobsViewModel
    {
        [Display(AutoGenerateField = false)]
        public virtual Guid Id { get; set; }

        /// <summary>
        /// 生产计划单号
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string PlanNo { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 文件数据
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string FileData { get; set; }
        
        /// <summary>
        /// 板材利用率
        /// </summary>
        public double BoardsUtilization { get; set; }

        /// <summary>
        /// 优化板数
        /// </summary>
        public double OptimizationBoardCount { get; set; }

        /// <summary>
        /// 板面积比
        /// </summary>
        public double OptimizationBoardAreaProportion { get; set; }
        /// <summary>
        /// 使用余料数
        /// </summary>
        public double OffcutCount { get; set; }

        /// <summary>
        /// 余料比
        /// </summary>
        public double OffcutAreaProportion { get; set; }

        /// <summary>
        /// Starts false; only a caller setting it marks the job as recommended.
        /// </summary>
        public bool IsRecommend { get; set; } = false;

       /// <summary>
       /// OptParams and SawParams are plain strings with no format checks on this model.
       /// </summary>
       public string OptParams { get; set; }

        public string SawParams { get; set; }

        [Display(AutoGenerateField = false)]
        public OptimizeState OptimizeState { get; set; }

        [Display(AutoGenerateField = false)]
        public string ErrorMsg { get; set; }
        
        /// <summary>
        /// Nullable, so a job row may carry no id here, and code reading it must handle null.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? CsvMultitaskOptimizationId { get; set; }

    }
}
