/*
 * Output shape for a multitask optimization. AuditedEntityDto<Guid> adds the Id and audit fields
 * alongside the separate UpdateTime and StartTime values.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization;

namespace Fentavan.Optimization.CsvMultitaskOptimizations
{
    public class CsvMultitaskOptimizationDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string FileName { get; set; }
        public string FileData { get; set; }
        public int PartCount { get; set; }
        public int PartMaterialCount { get; set; }
        public decimal PartAreaCount { get; set; }
        public bool IsUrgent { get; set; }
        public bool IsConfirm { get; set; }
        public bool IsReject { get; set; }
        public ConfirmType ConfirmType { get; set; }
        public OptimizeState OptimizeState { get; set; }
        public string ErrorMsg { get; set; }
        /// <summary>
        /// These nullable times sit beside the inherited LastModificationTime and CreationTime as
        /// separate values.
        /// </summary>
        public DateTime? UpdateTime { get; set; }
        public DateTime? StartTime { get; set; }
        public string IpAddress { get; set; }
        public string Extend1 { get; set; }
        public string Extend2 { get; set; }
    }
}
