/*
 * Read shape of one sort-package optimization log detail. EntityDto<Guid> supplies only Id, with
 * no audit fields, unlike the parent log's DTO.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.ProductionScheduling.SortPackageOptimizationLogs;

namespace Fentavan.ProductionScheduling.SortPackageOptimizationLogDetails
{
    public class SortPackageOptimizationLogDetailDto : EntityDto<Guid>
    {
        public string OrderId { get; set; }
        
        public string UPI { get; set; }
        
        public SortPackageType SortPackageType { get; set; }
        
        public string Info1 { get; set; }
        
        public string Info2 { get; set; }
        
        public string Info3 { get; set; }
        
        public string Info4 { get; set; }
        
        public string Info5 { get; set; }
        
        public string Info6 { get; set; }
        
        public string Info7 { get; set; }
        
        public string Info8 { get; set; }
        
        public string Info9 { get; set; }
        
        public string Info10 { get; set; }
        
        public string TrayCode { get; set; }
        
        public OptimizationStatus OptimizationStatus { get; set; }
        
        /// <summary>
        /// Holds the Id of the parent SortPackageOptimizationLogDto, or null.
        /// SortPackageOptimizationLogDetailWithNavigationPropertiesDto carries the two side by
        /// side.
        /// </summary>
        public Guid? SortPackageOptimizationLogId { get; set; }
    }
}
