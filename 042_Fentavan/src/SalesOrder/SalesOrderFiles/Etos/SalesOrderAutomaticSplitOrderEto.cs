using Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrderFiles.Etos;
using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.SalesOrderFiles.Etos
{
    /// <summary>
    /// Result of automatic order splitting; FactoryOrders may be null.
    /// </summary>
    public class SalesOrderAutomaticSplitOrderEto
    {
        /// <summary>
        /// 厂家订单
        /// </summary>
        public List<FactoryOrderEto> FactoryOrders { get; set; }
    }

    /// <summary>
    /// One factory order produced for a sales order, reused by SalesOrderCloseEto.
    /// </summary>
    public class FactoryOrderEto
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 销售订单编号
        /// </summary>
        public Guid SalesOrderId { get; set; }
        /// <summary>
        /// 销售订单编号
        /// </summary>
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// 工程单据号
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 文件类型
        /// </summary>
        public FactoryOrderImportType ImportType { get; set; }
        /// <summary>
        /// 车间编码
        /// </summary>
        public string FactoryCode { get; set; }
        /// <summary>
        /// Both dates are nullable and copied from the sales order.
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
    }
}
