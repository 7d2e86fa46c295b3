/*
 * Returns a stored optimization log entry to callers, with the same fields as the create and
 * update inputs but no validation attributes. The AuditedEntityDto<Guid> base adds the Guid Id
 * plus creation and last-modification times and user ids. Those audit values therefore come from
 * the base class, not from fields declared here.
 */
using Fentavan.ProductionScheduling.ProductionBatchs;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVOptimizeLogs
{
    public class CSVOptimizeLogDto : AuditedEntityDto<Guid>
    {
        public float BoardsUtilization { get; set; }
        public DateTime? EndTime { get; set; }
        public string ExceptionMsg { get; set; }
        public float GeneratePartPerMin { get; set; }
        public string Handler { get; set; }
        public string ImportPartOptParams { get; set; }
        public string ImportPartSawParams { get; set; }
        public string IPAddress { get; set; }
        public OptimizationType OptimizationType { get; set; }
        public string PlanNo { get; set; }
        public string UpdateStatus { get; set; }
        public string ImportSourceFileName { get; set; }
        public int ImportSourceFileRows { get; set; }
        public string ImportTargetFileName { get; set; }
        public int ImportTargetFileRows { get; set; }
        public double BoardM2 { get; set; }
        public DateTime? TotalHoursMinuteStr { get; set; }
        public int BoardQtys { get; set; }
        public int PictureQtys { get; set; }
        public int Cycle { get; set; }
        public string BoardsNumStr { get; set; }
        public float Cutlength { get; set; }
    }
}
