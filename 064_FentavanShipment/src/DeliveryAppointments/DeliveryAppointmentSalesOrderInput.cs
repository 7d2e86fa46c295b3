using System.Collections.Generic;

namespace Fentavan.Shipment.DeliveryAppointments
{
    /// <summary>
    /// Top level of a three-level tree: sales order, then its orders, then their packages.
    /// </summary>
    public class DeliveryAppointmentSalesOrderInput
    {
        /// <summary>
        /// 订单流水号
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 客户联系人电话
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 一层
        /// </summary>
        public List<DeliveryAppointmentOrderInput> children { get; set; }
    }
}
