using System;

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders.Etos
{
    /// <summary>
    /// 销售订单商品项转工厂订单的Eto
    /// </summary>
    public class SalesOrderMaterialConvertProductOrderEto
    {
        /// <summary>
        /// 销售订单ID
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 工厂订单ID
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 经销商Id
        /// </summary>
        public Guid DealerId { get; set; }
        /// <summary>
        /// 经销商名称
        /// </summary>
        public string DealerShipName { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Contact { get; set; }
    }
}
