/*
 * Input for changing a package detail log. It has the same members and limits as
 * PackageDetailLogCreateDto.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.PackageDetailLogs
{
    public class PackageDetailLogUpdateDto
    {

		[Required]
        [StringLength(30)]
		public string OrderId { get; set; }
		/// <summary>
		/// Empty or null Upi fails [Required]; more than 32 characters fail StringLength.
		/// </summary>
		[Required]
        [StringLength(32)]
        public string Upi { get; set; }
		public int ScanQty { get; set; }
		public DateTime? ScanDate { get; set; }
        [StringLength(50)]
        public string ScanName { get; set; }
		/// <summary>
		/// No attribute, so an omitted value is 0.
		/// </summary>
		public int OperationType { get; set; }
        [StringLength(50)]
        public string OriginalPackageCode { get; set; }
        [StringLength(50)]
        public string NewPackageCode { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }

    }
}
