using System;

namespace Fentavan.SalesOrder.SalesOrders.Etos
{
    /// <summary>
    /// Sales order lookup result; SalesOrderId is nullable and reads null when not found or unset.
    /// </summary>
    public class SalesOrderFinderEto
    {
        public Guid? SalesOrderId { get; set; }
        /// <summary>
        /// SalesOrderNo and OrderId are independent strings; nothing here ties one to the other.
        /// </summary>
        public string SalesOrderNo { get; set; }
        public string OrderId { get; set; }

        /// <summary>
        /// 是否通过自动拆单活动
        /// </summary>
        public bool IsPassAutomaticSplitOrderActivity { get; set; }
        /// <summary>
        /// 是否存在自动拆单活动
        /// </summary>
        public bool IsExistAutomaticSplitOrderActivity { get; set; }
        /// <summary>
        /// Production date and effective date, both nullable.
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        public DateTime? SecondDeliveryDate { get; set; }
        /// <summary>
        /// 安装地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 客户手机
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// 尾款
        /// </summary>
        public decimal? FinalPayment { get; set; }

        /// <summary>
        /// 客户经理
        /// </summary>
        public string Salesman { get; set; }

        /// <summary>
        /// 收货人
        /// </summary>
        public string Contact { get; set; }

        /// <summary>
        /// 授权商名称.这里指代经销商名称
        /// </summary>
        public string DealerShipName { get; set; }

        /// <summary>
        /// 配送地址
        /// </summary>
        public string LogDeliveryAddress { get; set; }

        /// <summary>
        /// 配送地址联系人
        /// </summary>
        public string Consignee { get; set; }

        /// <summary>
        /// 配送方式是物流快递时的物流公司
        /// </summary>
        public string Logistics { get; set; }
        /// <summary>
        /// 配送方式是物流快递时的物流公司联系电话
        /// </summary>
        public string LogisticsTel { get; set; }

        /// <summary>
        /// 配送方式为物流快递时的配送地址
        /// </summary>
        public string ExpressDeliveryAddress { get; set; }

        /// <summary>
        /// 配送方式 配送方式： 司机自送，物流到付，物流寄付，经销商自提，厂家配送，物流运输
        /// </summary>
        public string DeliveryWay { get; set; }

        /// <summary>
        /// 授权商Id
        /// </summary>
        public Guid? DealerId { get; set; }

        /// <summary>
        /// Factory or workshop code matching SalesOrderFactoryFinderEto.FactoryCode.
        /// </summary>
        public string FactoryCode { get; set; }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string JudgmentFile { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 加急订单
        /// </summary>
        public bool? IsUrgent { get; set; }
        /// <summary>
        /// 客户Id
        /// </summary>
        public Guid? CustomerId { get; set; }
        /// <summary>
        /// 订单类型名称
        /// </summary>
        public string OrderTypeName { get; set; }
        /// <summary>
        /// 销售订单数量
        /// </summary>
        public int? OrderCnts { get; set; }

        /// <summary>
        /// 经销商名称
        /// </summary>
        public string DealerName { get; set; }

        /// <summary>
        /// 是否分板
        /// </summary>
        public string SeparatePallet { get; set; }
        /// <summary>
        /// 是否有设计槽
        /// </summary>
        public string Design { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
    }
}
