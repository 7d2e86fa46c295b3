/*
 * Input for recording that a package moved from a source bin to a target bin. Data annotations
 * make OrderId, PackageCode, both bin codes and StorageType required and cap each string's length.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Fentavan.Package.MoveStorageLocationLogs
{
    public class MoveStorageLocationLogCreateDto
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
        /// Defaults to the member that Enum.GetValues lists first, which is ordered by the unsigned
        /// magnitude of the underlying values. An omitted StorageType therefore gets that member
        /// rather than simply zero.
        /// </summary>
        [Required]
        public StorageType StorageType { get; set; } = Enum.GetValues(typeof(StorageType)).Cast<StorageType>().First();
        [StringLength(256)]
        public string Handler { get; set; }
        /// <summary>
        /// Nullable, so a caller can send the move time or leave it unset.
        /// </summary>
        public DateTime? CreationTime { get; set; }
    }
}
