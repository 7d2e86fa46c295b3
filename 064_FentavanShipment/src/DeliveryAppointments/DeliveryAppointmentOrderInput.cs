using System;
using System.Collections.Generic;

namespace Fentavan.Shipment.DeliveryAppointments
{
    /// <summary>
    /// Second level of the tree; each order carries delivery and dealer data and its own package
    /// list.
    /// </summary>
    public class DeliveryAppointmentOrderInput
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 审核人名称
        /// </summary>
        public string AuditName { get; set; }
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        public string OrderTypeName { get; set; }
        /// <summary>
        /// 木网编号
        /// </summary>
        public string WoodNetOrderId { get; set; }
        /// <summary>
        /// 收货地址
        /// </summary>
        public string CustomerAddress { get; set; }
        /// <summary>
        /// 收货人联系电话
        /// </summary>
        public string CustomerPhone { get; set; }
        /// <summary>
        /// 收货人姓名
        /// </summary>

        public string CustomerName { get; set; }
        /// <summary>
        /// 预估面积
        /// </summary>
        public decimal ProjectedArea { get; set; }
        /// <summary>
        /// 配送方式，如物流 or 自提
        /// </summary>
        public string DeliveryWay { get; set; }
        /// <summary>
        /// 快递地址
        /// </summary>
        public string ExpressDeliveryAddress { get; set; }
        /// <summary>
        /// 自提地址
        /// </summary>
        public string LogDeliveryAddress { get; set; }
        /// <summary>
        /// 被送人
        /// </summary>
        public string Consignee { get; set; }
        /// <summary>
        /// 物流公司
        /// </summary>
        public string Logistics { get; set; }
        /// <summary>
        /// 物流公司电话
        /// </summary>
        public string LogisticsTel { get; set; }
        /// <summary>
        /// 配送日期
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// 经销商
        /// </summary>
        public string DealerName { get; set; }
        /// <summary>
        /// 经销商Id
        /// </summary>
        public Guid? DealerId { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        public string Customer { get; set; }
        /// <summary>
        /// 下一层
        /// </summary>
        public List<DeliveryAppointmentOrderPackageInput> children { get; set; }
    }
}
