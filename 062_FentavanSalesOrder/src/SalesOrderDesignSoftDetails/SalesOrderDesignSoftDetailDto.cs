using System;
using Volo.Abp.Application.Dtos;


namespace Fentavan.SalesOrder.SalesOrderDesignSoftDetails
{
    /// <summary>
    /// Read model for one priced good. Id comes from EntityDto&lt;Guid&gt;, and
    /// SalesOrderDesignSoftId points to the parent room. There are no validation attributes, so the
    /// stored values are returned as they are. RealPrice is stored and is not derived here from
    /// Number, UnitPrice and DiscountCoefficient, so it may not equal their product. Prices are
    /// float and may show rounding error.
    /// </summary>
    public class SalesOrderDesignSoftDetailDto : EntityDto<Guid>
    {

        /// <summary>
        /// 授权ID
        /// </summary>

        public string SalesOrderId { get; set; }
        /// <summary>
        /// 商品
        /// </summary>

        public string BrandGoodId { get; set; }
        /// <summary>
        /// 商品类型
        /// </summary>

        public string Type { get; set; }
        /// <summary>
        /// IMG链接
        /// </summary>

        public string ImageUrl { get; set; }
        /// <summary>
        /// 商品名
        /// </summary>

        public string Name { get; set; }
        /// <summary>
        /// 购买连接
        /// </summary>

        public string PurchaseLink { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>

        public string Brand { get; set; }
        /// <summary>
        /// 编号
        /// </summary>

        public string Code { get; set; }
        /// <summary>
        /// 型号
        /// </summary>

        public string Model { get; set; }
        /// <summary>
        /// 单位
        /// </summary>

        public string Unit { get; set; }
        /// <summary>
        /// 数量
        /// </summary>

        public float Number { get; set; }
        /// <summary>
        /// 单价
        /// </summary>

        public float UnitPrice { get; set; }
        /// <summary>
        /// 折扣系数
        /// </summary>

        public float DiscountCoefficient { get; set; }
        /// <summary>
        /// 实际价格
        /// </summary>

        public float RealPrice { get; set; }
        /// <summary>
        /// 备注
        /// </summary>

        public string Remark { get; set; }
        /// <summary>
        /// 尺寸
        /// </summary>

        public string Size { get; set; }
        /// <summary>
        /// 类ID
        /// </summary>

        public string CatId { get; set; }
        /// <summary>
        /// 类名
        /// </summary>

        public string CatName { get; set; }
        /// <summary>
        /// 标签ID
        /// </summary>

        public string TagId { get; set; }
        /// <summary>
        /// 标签名
        /// </summary>

        public string TagName { get; set; }
        /// <summary>
        /// 材质
        /// </summary>

        public string MaterialId { get; set; }
        /// <summary>
        /// 后台管理的品牌商品材质ID
        /// </summary>

        public string BrandGoodMaterialId { get; set; }
        /// <summary>
        /// 材质名称
        /// </summary>

        public string MaterialName { get; set; }
        /// <summary>
        /// 贴图图片
        /// </summary>

        public string PreviewImage { get; set; }
        /// <summary>
        /// 材质编码
        /// </summary>

        public string MaterialCode { get; set; }
        /// <summary>
        /// 材料成分
        /// </summary>

        public string Composition { get; set; }
        /// <summary>
        /// 材料等级
        /// </summary>

        public string Grade { get; set; }
        /// <summary>
        /// 材料规格
        /// </summary>

        public string Specification { get; set; }
        /// <summary>
        /// 材料备注
        /// </summary>

        public string Comments { get; set; }
        /// <summary>
        /// 材质位置
        /// </summary>

        public string MaterialLocationId { get; set; }
        /// <summary>
        /// 材质位置
        /// </summary>

        public string MaterialLocationName { get; set; }
        /// <summary>
        /// 设计软件与销售单关联ID
        /// </summary>

        public Guid SalesOrderDesignSoftId { get; set; }
    }
}
