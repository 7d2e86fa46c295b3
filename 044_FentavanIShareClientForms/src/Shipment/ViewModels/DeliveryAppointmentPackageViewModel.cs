using System;

namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    /// <summary>
    /// Package row for delivery appointments. Nothing is hidden, so Id, DealerId and the audit
    /// flags all appear as columns. The file's own note says DeliveryDate is the customer's
    /// requested arrival date plus one. PlanDeliveryDate is a separate nullable field for the
    /// booked delivery time. IsScheduledLoadingPlan is a nullable bool, so a row can be unset as
    /// well as yes or no.
    /// </summary>
    public class DeliveryAppointmentPackageViewModel
    {/// <summary>
     /// 主键
     /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 预约单号
        /// </summary>
        public string ShippingReservationId { get; set; }
        /// <summary>
        /// 订单类型名称
        /// </summary>
        public string OrderTypeName { get; set; }
        /// <summary>
        /// 原订单号（未加密）
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 生产订单号
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 是否包装完成
        /// </summary>
        public bool IsInStorageComplete { get; set; }
        /// <summary>
        /// 经销商店名
        /// </summary>
        public string DealerShipName { get; set; }
        /// <summary>
        /// 送货日期（客户要求到货日期+1）
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// 客户经理
        /// </summary>
        public string SalesMan { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 送货地址
        /// </summary>
        public string CustomerAddress { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomerPhone { get; set; }

        /// <summary>
        /// 送货时间
        /// </summary>
        public DateTime? PlanDeliveryDate { get; set; }
        /// <summary>
        /// 送货要求
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 是否送货预约
        /// </summary>
        public bool? IsScheduledLoadingPlan { get; set; }
        /// <summary>
        /// 物流
        /// </summary>
        public string Auditor { get; set; }
        /// <summary>
        /// 是否审核
        /// </summary>
        public bool IsAudit { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? AuditDate { get; set; }
        /// <summary>
        /// 物流送货地址
        /// </summary>
        public string LogDeliveryAddress { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Consignee { get; set; }
        /// <summary>
        /// 物流
        /// </summary>
        public string Logistics { get; set; }
        /// <summary>
        /// 物流电话
        /// </summary>
        public string LogisticsTel { get; set; }
        /// <summary>
        /// 快递送货地址
        /// </summary>
        public string ExpressDeliveryAddress { get; set; }

        /// <summary>
        /// 送货方式
        /// </summary>
        public string DeliveryWay { get; set; }
        /// <summary>
        /// 经销商
        /// </summary>
        public Guid? DealerId { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string AuditName { get; set; }
        /// <summary>
        /// 采集前置订单号
        /// </summary>
        public string WoodNetOrderId { get; set; }
        /// <summary>
        /// 客户姓名
        /// </summary>
        public string Customer { get; set; }
        /// <summary>
        /// 包装条码
        /// </summary>
        public string PackageCode { get; set; }
    }
}
