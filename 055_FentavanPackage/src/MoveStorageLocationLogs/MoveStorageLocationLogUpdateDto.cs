/*
 * Input for changing a move log, with the same required fields and length limits as the create
 * input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.MoveStorageLocationLogs
{
    public class MoveStorageLocationLogUpdateDto
    {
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
        [StringLength(20)]
        public string TargetBinCode { get; set; }
        [StringLength(100)]
        public string TargetBinName { get; set; }
        /// <summary>
        /// Unlike the create input this has no initializer, so an omitted StorageType keeps the
        /// enum's default, the member whose value is zero, if one exists.
        /// </summary>
        [Required]
        public StorageType StorageType { get; set; }
        [StringLength(256)]
        public string Handler { get; set; }
        public DateTime? CreationTime { get; set; }
    }
}
