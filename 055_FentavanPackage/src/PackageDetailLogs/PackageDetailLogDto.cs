/*
 * Output form of a package detail log. The ABP AuditedEntityDto<Guid> base adds its Id and audit
 * times and users.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.PackageDetailLogs
{
    public class PackageDetailLogDto : AuditedEntityDto<Guid>
    {
		public string OrderId { get; set; }

		public string Upi { get; set; }

		public int ScanQty { get; set; }

		public DateTime? ScanDate { get; set; }

		public string ScanName { get; set; }

		/// <summary>
		/// A bare int with no named values given here.
		/// </summary>
		public int OperationType { get; set; }

		public string OriginalPackageCode { get; set; }

		public string NewPackageCode { get; set; }

		public string Remark { get; set; }
    }
}
