/*
 * Output shape of a delivery plan detail line. It mirrors DeliveryPlanDetailCreateDto field for
 * field and adds the audited entity keys.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DeliveryPlanDetails
{
    /// <summary>
    /// The base type gives Id plus creation and modification timestamps and user ids. That Id is
    /// what DeliveryPlanPackageDetail rows carry in DeliveryPlanDetailId.
    /// </summary>
    public class DeliveryPlanDetailDto : AuditedEntityDto<Guid>
    {
        public string DeliveryPlanNo { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        /// <summary>
        /// Null when the line is not tied to a plan record by id.
        /// </summary>
        public Guid? DeliveryPlanId { get; set; }
        public int PackagesNum { get; set; }
        public decimal ShippedArea { get; set; }
        public int WorkpiecesNum { get; set; }
        public int HardwareNum { get; set; }
        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerPhone { get; set; }
        public string Remark { get; set; }
        public string OrderReceiptCode { get; set; }
        public string ShippingReservationId { get; set; }
        public string DealerShipName { get; set; }
        public string LogDeliveryAddress { get; set; }
        public string Consignee { get; set; }
        public string Logistics { get; set; }
        public string LogisticsTel { get; set; }
        public string ExpressDeliveryAddress { get; set; }
        public string DeliveryWay { get; set; }
        public string AuditName { get; set; }
        public Guid? DealerId { get; set; }
        public decimal ProjectedArea { get; set; }
        public Guid? CustomerId { get; set; }
    }
}
