/*
 * Row model for a CSV multi-task optimization. It holds the plan number, file name and data, part
 * totals, urgent and confirm flags, state, error text, three timestamps and an IP address string.
 */
using Fentavan.Optimization.CsvMultitaskOptimizations;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Validation;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvMultitaskOptimizations.ViewModel
{
    public class CsvMultiTaskOptimizationViewModel
    {
        [Display(AutoGenerateField = false)]
        public virtual Guid Id { get; set; }

        /// <summary>
        /// 生产计划单号
        /// </summary>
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
        /// 件数
        /// </summary>
        public int PartCount { get; set; }


        /// <summary>
        /// 材料数
        /// </summary>
        public int PartMaterialCount { get; set; }

        /// <summary>
        /// 件面积
        /// </summary>
        public decimal PartAreaCount { get; set; }

        /// <summary>
        /// 加急标记
        /// </summary>
        public bool IsUrgent { get; set; } = false;

        /// <summary>
        /// IsConfirm and IsReject both start false and are independent booleans; nothing on this
        /// model stops both from being true.
        /// </summary>
        public bool IsConfirm { get; set; } = false;

        public bool IsReject { get; set; } = false;

        public ConfirmType ConfirmType { get; set; }


        public OptimizeState OptimizeState { get; set; }

        public string ErrorMsg { get; set; }

        /// <summary>
        /// The three timestamps are nullable and carry no display format here, unlike the history
        /// model's CreationTime.
        /// </summary>
        public virtual DateTime? UpdateTime { get; set; }

        public virtual DateTime? StartTime { get; set; }

        public virtual string IpAddress { get; set; }

        public virtual DateTime? CreationTime { get; set; }
    }
}
