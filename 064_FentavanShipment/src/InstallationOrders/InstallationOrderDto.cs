/*
 * Read-side shape of an installation order. The ABP AuditedEntityDto<Guid> base adds Id plus the
 * creation and last-modification times and user ids. The fields mirror the create and update
 * inputs without their length limits, and add CustomerId and two final acceptance JSON fields that
 * neither input carries.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.InstallationOrders
{
    public class InstallationOrderDto : AuditedEntityDto<Guid>
    {
        public string InstallationOrderNo { get; set; }

        public string SalesOrderId { get; set; }

        public string OrderId { get; set; }

        public string CustomerName { get; set; }

        public string CustomerAddress { get; set; }

        public string CustomerPhone { get; set; }

        public string Remark { get; set; }

        public string InstallerName { get; set; }

        public InstallationStatus InstallationStatus { get; set; }


        public virtual DateTime? DeliveryDate { get; set; }

        public virtual DateTime? ReceiptDate { get; set; }

        public virtual DateTime? InstallDate { get; set; }

        public virtual string SignatureJson { get; set; }

        public virtual string OtherImgJson { get; set; }

        public virtual string ExceptionMsg { get; set; }

        public virtual string AcceptedSignatureJson { get; set; }

        public virtual string AcceptedImgJson { get; set; }

        public virtual string DealerShipName { get; set; }

        public virtual int PackageCnt { get; set; }

        public virtual string AuditName { get; set; }

        public decimal ProjectedArea { get; set; }
        /// <summary>
        /// Nullable, so an order can be returned without a customer id.
        /// </summary>
        public Guid? CustomerId { get; set; }

        /// <summary>
        /// Free-length text with no counterpart in the create or update DTO.
        /// </summary>
        public string FinallyInstallAcceptCompleteSignJson { get; set; }
        public string FinallyInstallAcceptCompleteImgJson { get; set; }
    }
}
