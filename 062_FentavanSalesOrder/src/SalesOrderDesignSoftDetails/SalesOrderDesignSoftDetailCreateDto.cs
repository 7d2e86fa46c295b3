using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;


namespace Fentavan.SalesOrder.SalesOrderDesignSoftDetails
{
    /// <summary>
    /// Create body for one priced good in a design room. SalesOrderId is [Required] and limited to
    /// 60 characters, so null or an empty string is rejected. BrandGoodId allows up to 200
    /// characters and the other text fields up to 300. Number, UnitPrice, DiscountCoefficient and
    /// RealPrice are non-nullable floats, so an omitted one binds as 0. This class does not compute
    /// RealPrice from the other three; whatever value the client sends is taken as given.
    /// SalesOrderDesignSoftId links the good to its room and is a non-nullable Guid, so an omitted
    /// value binds as Guid.Empty and still passes validation. MaterialLocationId and
    /// MaterialLocationName share the same summary, but they are separate columns.
    /// </summary>
    public class SalesOrderDesignSoftDetailCreateDto   
    {

        /// <summary>
        /// 授权ID
        /// </summary>
        [Required]
        [StringLength(60)]
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 商品
        /// </summary>
        [StringLength(200)]
        public string BrandGoodId { get; set; }
        /// <summary>
        /// 商品类型
        /// </summary>
        [StringLength(300)]
        public string Type { get; set; }
        /// <summary>
        /// IMG链接
        /// </summary>
        [StringLength(300)]
        public string ImageUrl { get; set; }
        /// <summary>
        /// 商品名
        /// </summary>
        [StringLength(300)]
        public string Name { get; set; }
        /// <summary>
        /// 购买连接
        /// </summary>
        [StringLength(300)]
        public string PurchaseLink { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        [StringLength(300)]
        public string Brand { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        [StringLength(300)]
        public string Code { get; set; }
        /// <summary>
        /// 型号
        /// </summary>
        [StringLength(300)]
        public string Model { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        [StringLength(300)]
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
        [StringLength(300)]
        public string Remark { get; set; }
        /// <summary>
        /// 尺寸
        /// </summary>
        [StringLength(300)]
        public string Size { get; set; }
        /// <summary>
        /// 类ID
        /// </summary>
        [StringLength(300)]
        public string CatId { get; set; }
        /// <summary>
        /// 类名
        /// </summary>
        [StringLength(300)]
        public string CatName { get; set; }
        /// <summary>
        /// 标签ID
        /// </summary>
        [StringLength(300)]
        public string TagId { get; set; }
        /// <summary>
        /// 标签名
        /// </summary>
        [StringLength(300)]
        public string TagName { get; set; }
        /// <summary>
        /// 材质
        /// </summary>
        [StringLength(300)]
        public string MaterialId { get; set; }
        /// <summary>
        /// 后台管理的品牌商品材质ID
        /// </summary>
        [StringLength(300)]
        public string BrandGoodMaterialId { get; set; }
        /// <summary>
        /// 材质名称
        /// </summary>
        [StringLength(300)]
        public string MaterialName { get; set; }
        /// <summary>
        /// 贴图图片
        /// </summary>
        [StringLength(300)]
        public string PreviewImage { get; set; }
        /// <summary>
        /// 材质编码
        /// </summary>
        [StringLength(300)]
        public string MaterialCode { get; set; }
        /// <summary>
        /// 材料成分
        /// </summary>
        [StringLength(300)]
        public string Composition { get; set; }
        /// <summary>
        /// 材料等级
        /// </summary>
        [StringLength(300)]
        public string Grade { get; set; }
        /// <summary>
        /// 材料规格
        /// </summary>
        [StringLength(300)]
        public string Specification { get; set; }
        /// <summary>
        /// 材料备注
        /// </summary>
        [StringLength(300)]
        public string Comments { get; set; }
        /// <summary>
        /// 材质位置
        /// </summary>
        [StringLength(300)]
        public string MaterialLocationId { get; set; }
        /// <summary>
        /// 材质位置
        /// </summary>
        [StringLength(300)]
        public string MaterialLocationName { get; set; }
        /// <summary>
        /// 设计软件与销售单关联ID
        /// </summary>
        public Guid SalesOrderDesignSoftId { get; set; }
    }
}
