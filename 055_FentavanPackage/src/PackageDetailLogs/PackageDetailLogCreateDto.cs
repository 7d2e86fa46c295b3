/*
 * Input for creating one package detail log entry. OrderId and Upi are required, and every string
 * has a character limit.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.PackageDetailLogs
{
    public class PackageDetailLogCreateDto
    {
        [Required]
        [StringLength(30)]
		public string OrderId { get; set; }
        /// <summary>
        /// Upi allows up to 32 characters, the same Upi limit as in PackageDetailUpdateDto.
        /// </summary>
        [Required]
        [StringLength(32)]
        public string Upi { get; set; }
        public int ScanQty { get; set; }
        public DateTime? ScanDate { get; set; }
        [StringLength(50)]
        public string ScanName { get; set; }
        public int OperationType { get; set; }
        [StringLength(50)]
        public string OriginalPackageCode { get; set; }
        [StringLength(50)]
        public string NewPackageCode { get; set; }
        /// <summary>
        /// Remark is the widest field, up to 500 characters; null passes.
        /// </summary>
        [StringLength(500)]
        public string Remark { get; set; }

    }
}
