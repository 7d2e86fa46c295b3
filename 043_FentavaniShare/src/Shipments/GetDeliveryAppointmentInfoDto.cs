/*
 * Holds one delivery appointment row: the reservation number, order and sales order keys, customer
 * and dealer details, delivery and planned delivery dates, audit state, consignee and logistics
 * fields, and the projected area. Order keys here are strings, unlike the Guid? SalesOrderId of
 * DeliveryAppointmentInfoDto, and the class has no logic.
 */
using System;

namespace Fentavan.iShare.Shipments
{
    public class GetDeliveryAppointmentInfoDto
    {
        /// <summary>
        /// Id is a non-nullable Guid, so an unset value is Guid.Empty rather than null.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 物流预约单号
        /// </summary>
        public string ShippingReservationId { get; set; }
        public string OrderTypeName { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public bool IsInStorageComplete { get; set; }
        public string DealerShipName { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string SalesMan { get; set; }
        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerPhone { get; set; }
        public DateTime? PlanDeliveryDate { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// IsScheduledLoadingPlan is a nullable bool, so null stays distinct from false.
        /// </summary>
        public bool? IsScheduledLoadingPlan { get; set; }

        public string Auditor { get; set; }
        /// <summary>
        /// IsAudit, Auditor and AuditDate are set separately; a true flag does not require the
        /// other two.
        /// </summary>
        public bool IsAudit { get; set; }
        public DateTime? AuditDate { get; set; }

        /// <summary>
        /// 回物流地址
        /// </summary>
        public string LogDeliveryAddress { get; set; }
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string Consignee { get; set; }
        /// <summary>
        /// 物流公司
        /// </summary>
        public string Logistics { get; set; }
        /// <summary>
        /// 物流电话
        /// </summary>
        public string LogisticsTel { get; set; }
        /// <summary>
        /// 快递配送地址
        /// </summary>
        public string ExpressDeliveryAddress { get; set; }
        /// <summary>
        /// 配送方式（到付/自提）
        /// </summary>
        public string DeliveryWay { get; set; }

        public Guid? CustomerId { get; set; }
        public Guid? DealerId { get; set; }
        public string AuditName { get; set; }
        /// <summary>
        /// 我的家订单号
        /// </summary>
        public string WoodNetOrderId { get; set; }

        public string Customer { get; set; }
        //订单面积
        public decimal ProjectedArea { get; set; }
    }
}
