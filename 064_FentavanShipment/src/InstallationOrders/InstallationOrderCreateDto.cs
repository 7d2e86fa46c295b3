/*
 * Input for creating an installation order: identifiers, customer details, installer, status,
 * dates, JSON text fields and area, with DataAnnotations length limits on most text fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.InstallationOrders
{
    public class InstallationOrderCreateDto
    {
        /// <summary>
        /// Required also rejects an empty string; the 200-character cap is far above the 30 used in
        /// the status DTOs.
        /// </summary>
        [Required]
        [StringLength(200)]
        public string InstallationOrderNo { get; set; }

        [StringLength(30)]
        public string SalesOrderId { get; set; }

        [StringLength(500)]
        public string OrderId { get; set; }

        [StringLength(300)]
        public string CustomerName { get; set; }

        [StringLength(300)]
        public string CustomerAddress { get; set; }

        [StringLength(300)]
        public string CustomerPhone { get; set; }

        [StringLength(500)]
        public string Remark { get; set; }

        [StringLength(500)]
        public string InstallerName { get; set; }

        /// <summary>
        /// Starts as element 0 of Enum.GetValues, which sorts members by unsigned value, so this is
        /// the lowest-valued member, not the first declared; with members valued 2 and 1 it picks
        /// 1. An enum with no members would throw IndexOutOfRangeException on construction.
        /// </summary>
        public InstallationStatus InstallationStatus { get; set; } = ((InstallationStatus[])Enum.GetValues(typeof(InstallationStatus)))[0];

        public virtual DateTime? DeliveryDate { get; set; }

        public virtual DateTime? ReceiptDate { get; set; }

        public virtual DateTime? InstallDate { get; set; }

        public virtual string SignatureJson { get; set; }

        public virtual string OtherImgJson { get; set; }

        [StringLength(500)]
        public virtual string ExceptionMsg { get; set; }

        public virtual string AcceptedSignatureJson { get; set; }

        public virtual string AcceptedImgJson { get; set; }

        [StringLength(256)]
        public virtual string DealerShipName { get; set; }

        public virtual int PackageCnt { get; set; }

        public virtual string AuditName { get; set; }

        public decimal ProjectedArea { get; set; }
    }
}
