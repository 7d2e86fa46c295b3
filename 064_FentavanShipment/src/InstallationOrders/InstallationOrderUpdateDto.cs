/*
 * Input for updating an installation order, with the same fields and DataAnnotations limits as the
 * create input; like it, it has no CustomerId.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.InstallationOrders
{
    public class InstallationOrderUpdateDto
    {
        /// <summary>
        /// Required also rejects an empty string, since AllowEmptyStrings defaults to false; the
        /// cap is 200 characters.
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
        /// Has no initializer, unlike the create input, so an omitted value is the enum default of
        /// 0, whether or not a member has the value 0.
        /// </summary>
        public InstallationStatus InstallationStatus { get; set; }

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
