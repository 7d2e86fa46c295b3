/*
 * Carries replacement values for an existing storage move log entry and has no Id property; fields
 * and limits repeat the create DTO exactly, including the Required order, package and bin codes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerMoveStorageLocationLogs
{
    public class EngineerMoveStorageLocationLogUpdateDto
    {
        public DateTime? CreationTime { get; set; }
        [StringLength(256)]
        public string Handler { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(50)]
        public string PackageCode { get; set; }
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [Required]
        [StringLength(20)]
        public string SourceBinCode { get; set; }
        [StringLength(100)]
        public string SourceBinName { get; set; }
        /// <summary>
        /// StorageType is a non-nullable int, so Required never rejects it; an omitted value binds
        /// as 0.
        /// </summary>
        [Required]
        public int StorageType { get; set; }
        [Required]
        [StringLength(20)]
        public string TargetBinCode { get; set; }
        [StringLength(100)]
        public string TargetBinName { get; set; }
        
    }
}
