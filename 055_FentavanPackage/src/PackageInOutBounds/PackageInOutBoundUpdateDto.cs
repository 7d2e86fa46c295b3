/*
 * Holds the fields for updating an in/out-bound record, with DataAnnotations rules. Only the
 * inbound handler is required. The outbound and tray handlers are optional, and every string has a
 * length cap. ParentOrderId and PACategory are left out, so this DTO cannot change them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.PackageInOutBounds
{
    public class PackageInOutBoundUpdateDto
    {
        /// <summary>
        /// Required, so it rejects null, empty or whitespace-only text. It also caps the value at
        /// 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(50)]
        public string PackageCode { get; set; }
        [Required]
        [StringLength(30)]
        public string StoreHouseCode { get; set; }
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        /// <summary>
        /// Required even on an update that only records an outbound move, so each update must still
        /// carry an inbound handler.
        /// </summary>
        [Required]
        [StringLength(64)]
        public string InBoundHandler { get; set; }
        public DateTime? InBoundDateTime { get; set; }
        [StringLength(64)]
        public string OutBoundHandler { get; set; }
        public DateTime? OutBoundDateTime { get; set; }
        /// <summary>
        /// These are plain bools with no attributes, so if the caller omits them they arrive as
        /// false.
        /// </summary>
        public bool IsInBound { get; set; }
        public bool IsOutBound { get; set; }
        public Guid? PackageId { get; set; }
        /// <summary>
        /// The tray code may hold at most 20 characters.
        /// </summary>
        [StringLength(20)]
        public string TrayCode { get; set; }
        [StringLength(64)]
        public string TrayInBoundHandler { get; set; }
        public DateTime? TrayInBoundDateTime { get; set; }
        /// <summary>
        /// Omitting it sends false.
        /// </summary>
        public bool ExceptionStatus { get; set; }
        public Guid? FactotyId { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }

    }
}
