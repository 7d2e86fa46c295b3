/*
 * Output shape for one optimization history record. AuditedEntityDto<Guid> adds the Guid Id,
 * creation and last-modification times, and the ids of the users behind them.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.CsvMultiTaskOptimizationHistories
{
    public class CsvMultiTaskOptimizationHistoryDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string FileName { get; set; }
        public int PartCount { get; set; }
        public int PartMaterialCount { get; set; }
        public decimal PartAreaCount { get; set; }
        public bool IsUrgent { get; set; }
        public bool IsConfirm { get; set; }
        public bool IsReject { get; set; }
        /// <summary>
        /// The enum properties here have no initializer. A value that is never set stays at the
        /// enum's zero value.
        /// </summary>
        public ConfirmType ConfirmType { get; set; }
        public OptimizeState OptimizeState { get; set; }
        public string ErrorMsg { get; set; }
    }
}
