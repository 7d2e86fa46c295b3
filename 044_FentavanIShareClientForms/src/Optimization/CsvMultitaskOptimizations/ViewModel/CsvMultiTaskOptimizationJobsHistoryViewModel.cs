/*
 * Row model for one job's past result within a multi-task optimization. It holds utilization,
 * board and offcut figures, and the optimize and saw parameter strings the job used.
 */
using Fentavan.Optimization.CsvMultitaskOptimizations;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Validation;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvMultitaskOptimizations.ViewModel
{
    public class CsvMultiTaskOptimizationJobsHistoryViewModel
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
        /// 板材利用率
        /// </summary>
        public double BoardsUtilization { get; set; }

        /// <summary>
        /// 优化板数
        /// </summary>
        public int OptimizationBoardCount { get; set; }

        /// <summary>
        /// 板面积比
        /// </summary>
        public double OptimizationBoardAreaProportion { get; set; }
        /// <summary>
        /// 使用余料数
        /// </summary>
        public int OffcutCount { get; set; }

        /// <summary>
        /// 余料比
        /// </summary>
        public double OffcutAreaProportion { get; set; }

        /// <summary>
        /// Defaults to false; a row becomes recommended only when a caller sets it.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool IsRecommend { get; set; } = false;


        public string OptParams { get; set; }

        public string SawParams { get; set; }

        [Display(AutoGenerateField = false)]
        public OptimizeState OptimizeState { get; set; }

        [Display(AutoGenerateField = false)]
        public string ErrorMsg { get; set; }
    }
}
