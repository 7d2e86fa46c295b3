/*
 * Carries the values for logging a move of a package from a source bin to a target bin, with order
 * numbers, handler and storage type. Required marks the order, package and both bin codes, which
 * must be non-empty and within their limits; the bin names, handler and sales order may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerMoveStorageLocationLogs
{
    public class EngineerMoveStorageLocationLogCreateDto
    {
        /// <summary>
        /// CreationTime is a nullable value set by the caller, since the matching output DTO
        /// derives from EntityDto and inherits no audit fields.
        /// </summary>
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
        [Required]
        public int StorageType { get; set; }
        [Required]
        [StringLength(20)]
        public string TargetBinCode { get; set; }
        [StringLength(100)]
        public string TargetBinName { get; set; }
    }
}
