/*
 * Row model for the multi-task optimization history list. It holds the plan, the file, part
 * totals, state, error text and creation time.
 */
using Fentavan.Optimization.CsvMultitaskOptimizations;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Validation;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvMultitaskOptimizations.ViewModel
{
    public class CsvMultiTaskOptimizationHistoryViewModel
    {
        [Display(AutoGenerateField = false)]
        public virtual Guid Id { get; set; }

        public string PlanNo { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }

        public int PartCount { get; set; }

        public int PartMaterialCount { get; set; }

        public decimal PartAreaCount { get; set; }

        [Display(AutoGenerateField = false)]
        public bool IsUrgent { get; set; }

        [Display(AutoGenerateField = false)]
        public bool IsConfirm { get; set; }

        [Display(AutoGenerateField = false)]
        public bool IsReject { get; set; }

        [Display(AutoGenerateField = false)]
        public ConfirmType ConfirmType { get; set; }

        public OptimizeState OptimizeState { get; set; }

        public string ErrorMsg { get; set; }

        /// <summary>
        /// Shown with a four-digit year and a 24-hour clock to the second. Null leaves the value
        /// empty.
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public virtual DateTime? CreationTime { get; set; }
    }
}
