/*
 * Query input for listing package in/outbound records: ABP's paging and sorting fields (SkipCount,
 * MaxResultCount, Sorting) plus optional filters by order, package, storage location, handlers,
 * time ranges and status flags.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Package.PackageInOutBounds
{
    public class GetPackageInOutBoundsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public string StoreHouseCode { get; set; }
        public string SalesOrderId { get; set; }
        public string InBoundHandler { get; set; }
        /// <summary>
        /// Each time range is split into separate nullable Min and Max values, so either end can be
        /// left unset.
        /// </summary>
        public DateTime? InBoundDateTimeMin { get; set; }
        public DateTime? InBoundDateTimeMax { get; set; }
        public string OutBoundHandler { get; set; }
        public DateTime? OutBoundDateTimeMin { get; set; }
        public DateTime? OutBoundDateTimeMax { get; set; }
        /// <summary>
        /// Nullable bools give three states, so null (no value set) is distinct from false.
        /// </summary>
        public bool? IsInBound { get; set; }
        public bool? IsOutBound { get; set; }
        public Guid? PackageId { get; set; }
        public string TrayCode { get; set; }
        public string TrayInBoundHandler { get; set; }
        public DateTime? TrayInBoundDateTime { get; set; }
        public bool? IsAppointmentCompleted { get; set; }
    }
}
