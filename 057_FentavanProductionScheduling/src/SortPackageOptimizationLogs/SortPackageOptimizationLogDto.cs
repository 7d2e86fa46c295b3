/*
 * Read shape of a log entry. AuditedEntityDto<Guid> adds Id, creation and modification times, and
 * user ids to the four fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.SortPackageOptimizationLogs
{
    public class SortPackageOptimizationLogDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        
        public OptimizationStatus OptimizationStatus { get; set; }
        
        public SortPackageType SortPackageType { get; set; }
        
        public string ExceptionMsg { get; set; }
    }
}
