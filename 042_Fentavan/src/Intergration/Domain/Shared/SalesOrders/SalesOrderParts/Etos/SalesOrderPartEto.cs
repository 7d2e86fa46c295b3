using System;

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrderParts.Etos
{
    /// <summary>
    /// 销售订单商品部件ETO类
    /// </summary>
    public class SalesOrderPartEto
    {
        /// <summary>
        /// 工厂订单Id
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 图片链接
        /// </summary>
        public string Images { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public virtual int Sequence { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// ERP编码
        /// </summary>
        public string ErpCode { get; set; }
        /// <summary>
        /// 仓位编码
        /// </summary>
        public string StockCode { get; set; }
        /// <summary>
        /// 车间编码
        /// </summary>
        public string WorkshopCode { get; set; }
        /// <summary>
        /// 产线编码
        /// </summary>
        public string FactoryCode { get; set; }
        /// <summary>
        /// 工艺
        /// </summary>
        public string Rule { get; set; }
        /// <summary>
        /// 材料名称，名称
        /// </summary>
        public string Color { get; set; }
        /// <summary>
        /// 材料色号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        public decimal? Length { get; set; }
        /// <summary>
        ///  宽度
        /// </summary>
        public decimal? Width { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        public decimal? Height { get; set; }
        /// <summary>
        /// 尺寸(工厂使用)
        /// </summary>
        public string Size { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Describe { get; set; }

        /// <summary>
        /// 商品备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 库存
        /// </summary>
        public string Inventory { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 售价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 图片文件链接
        /// </summary>
        public string OtherUrl { get; set; }

        /// <summary>
        /// 附件1
        /// </summary>
        public string Info1 { get; set; }
        /// <summary>
        /// 附件2
        /// </summary>
        public string Info2 { get; set; }
        /// <summary>
        /// 附件3
        /// </summary>
        public string Info3 { get; set; }
        /// <summary>
        /// 附件4
        /// </summary>
        public string Info4 { get; set; }
        /// <summary>
        /// 附件5
        /// </summary>
        public string Info5 { get; set; }
        /// <summary>
        /// 附件6
        /// </summary>
        public string Info6 { get; set; }
        /// <summary>
        /// 附件7
        /// </summary>
        public string Info7 { get; set; }
        /// <summary>
        /// 附件8
        /// </summary>
        public string Info8 { get; set; }
        /// <summary>
        /// 附件9
        /// </summary>
        public string Info9 { get; set; }
        /// <summary>
        /// 附件10
        /// </summary>
        public string Info10 { get; set; }

        /// <summary>
        /// 自定义数值1
        /// </summary>
        public decimal? Number1 { get; set; }
        /// <summary>
        /// 自定义数值2
        /// </summary>
        public decimal? Number2 { get; set; }
        /// <summary>
        /// 自定义数值3
        /// </summary>
        public decimal? Number3 { get; set; }
        /// <summary>
        /// 自定义数值4
        /// </summary>
        public decimal? Number4 { get; set; }
        /// <summary>
        /// 自定义数值5
        /// </summary>
        public decimal? Number5 { get; set; }

        /// <summary>
        /// 销售订单产品ID
        /// </summary>
        public Guid? SalesOrderProductId { get; set; }
        /// <summary>
        /// 销售订单Id
        /// </summary>
        public Guid SalesOrderId { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 租户Id
        /// </summary>
        public Guid? TenantId { get; set; }
    }
}
