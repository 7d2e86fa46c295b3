/*
 * Records one package's storage movement. It keeps separate handler, time and flag fields for
 * inbound, outbound and tray inbound, plus an exception flag. The ABP base class adds the Id and
 * the audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.PackageInOutBounds
{
    public class PackageInOutBoundDto : AuditedEntityDto<Guid>
    {
        public string ParentOrderId { get; set; }
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public string StoreHouseCode { get; set; }
        public string SalesOrderId { get; set; }
        public string InBoundHandler { get; set; }
        public DateTime? InBoundDateTime { get; set; }
        public string OutBoundHandler { get; set; }
        public DateTime? OutBoundDateTime { get; set; }
        /// <summary>
        /// IsInBound and IsOutBound are separate bools, so nothing here ties one to the other.
        /// </summary>
        public bool IsInBound { get; set; }
        public bool IsOutBound { get; set; }
        public Guid? PackageId { get; set; }
        public string TrayCode { get; set; }
        public string TrayInBoundHandler { get; set; }
        public DateTime? TrayInBoundDateTime { get; set; }
        /// <summary>
        /// A plain bool, so it reads as false unless it has been set.
        /// </summary>
        public bool ExceptionStatus { get; set; }
        public Guid? FactotyId { get; set; }
        public string FCode { get; set; }
        /// <summary>
        /// This DTO has PACategory and ParentOrderId, but PackageInOutBoundUpdateDto has neither.
        /// </summary>
        public string PACategory { get; set; }
    }
}
