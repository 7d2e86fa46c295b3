/*
 * Input for editing a detail log, with the same required fields and length limits as the create
 * input.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Package.PackageDetailLogs;

namespace Fentavan.Package.OptimizationPackageDetailLogs
{
    public class OptimizationPackageDetailLogUpdateDto
    {
        [StringLength(50)]
        public string NewPackageCode { get; set; }
        /// <summary>
        /// This has no default initializer, unlike the create input, so an omitted OperationType is
        /// the enum's zero value.
        /// </summary>
        [Required]
        public OperationModeType OperationType { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(50)]
        public string OriginalPackageCode { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
        public DateTime? ScanDate { get; set; }
        [StringLength(50)]
        public string ScanName { get; set; }
        [Required]
        public int ScanQty { get; set; }
        [Required]
        [StringLength(32)]
        public string Upi { get; set; }
    }
}
