using System;

namespace Fentavan.SalesOrder.CRM.CustomersDesigns.Dtos
{
    /// <summary>
    /// One standard product line on a design, holding a copy of the product details plus a Count
    /// and a Price.
    /// </summary>
    public class CustomersDesignStandardProductDto
    {
        /// <summary>
        /// 客户-设计方案Id
        /// </summary>
        public Guid CustomersDesignId { get; set; }

        /// <summary>
        /// 租户Id
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 标准品产品ID
        /// </summary>
        public Guid ProductId { get; set; }

        /// <summary>
        /// 标准品规格Id
        /// </summary>
        public Guid SpecId { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        public string Images { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 产品编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 产品描述
        /// </summary>
        public string Describe { get; set; }

        /// <summary>
        /// ERP编码
        /// </summary>
        public string ErpCode { get; set; }

        /// <summary>
        /// 工厂号
        /// </summary>
        public string FactoryCode { get; set; }

        /// <summary>
        /// 仓库号
        /// </summary>
        public string StockCode { get; set; }

        /// <summary>
        /// 车间号
        /// </summary>
        public string WorkshopCode { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        public string SpecName { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 商品条形码
        /// </summary>
        public string BarCode { get; set; }

        /// <summary>
        /// 产品长度
        /// </summary>
        public decimal Length { get; set; }

        /// <summary>
        /// 产品宽度
        /// </summary>
        public decimal Width { get; set; }

        /// <summary>
        /// 产品高度
        /// </summary>
        public decimal Height { get; set; }

        /// <summary>
        /// 产品颜色
        /// </summary>
        public string Color { get; set; }
    }
}
