/*
 * Input for logging a scan operation on a package detail, identified by Upi and OrderId, with the
 * original and new package codes and the scanned quantity. Required fields and string length caps
 * are enforced through data annotations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Fentavan.Package.PackageDetailLogs;

namespace Fentavan.Package.OptimizationPackageDetailLogs
{
    public class OptimizationPackageDetailLogCreateDto
    {
        /// <summary>
        /// Defaults to the member that Enum.GetValues returns first, ordered by underlying value,
        /// so an unset OperationType still holds a defined member.
        /// </summary>
        [Required]
        public OperationModeType OperationType { get; set; } = Enum.GetValues(typeof(OperationModeType)).Cast<OperationModeType>().First();
        [StringLength(50)]
        public string NewPackageCode { get; set; }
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
        /// <summary>
        /// Because int is a value type, an omitted ScanQty binds as 0, and [Required] still finds a
        /// value there.
        /// </summary>
        [Required]
        public int ScanQty { get; set; }
        [Required]
        [StringLength(32)]
        public string Upi { get; set; }
    }
}
