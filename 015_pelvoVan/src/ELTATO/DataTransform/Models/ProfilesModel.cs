using System;
using Newtonsoft.Json;

namespace ELTATO.DataTransform.Models
{
    /// <summary>
    /// Plain data shape with public get/set properties and no constructor logic, so Json.NET can
    /// fill it by matching property names; renaming a property breaks binding to the incoming
    /// field. Unmatched fields are skipped and missing ones keep their defaults.
    /// </summary>
    [Serializable]
    public class ProfilesItem
    {
        /// <summary>
        /// 型材类型 (a Profiles value)
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// 型材ID
        /// </summary>
        public string obsProfileAccountId { get; set; }

        /// <summary>
        /// 型材商品ID
        /// </summary>
        public string obsProfileBrandGoodId { get; set; }

        /// <summary>
        /// 型材内部编号
        /// </summary>
        public string profileCustomCode { get; set; }

        /// <summary>
        /// 是否有库存
        /// </summary>
        public bool available { get; set; }

        /// <summary>
        /// 商品分类ID
        /// </summary>
        public int prodCatId { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string brandGoodName { get; set; }

        /// <summary>
        /// 品号
        /// </summary>
        public string productNumber { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string brandGoodCode { get; set; }

        /// <summary>
        /// 内部编码
        /// </summary>
        public string customCode { get; set; }
        
        /// <summary>
        /// 订单厂商商品ID
        /// </summary>
        public string obsBrandGoodId { get; set; }

        /// <summary>
        /// 订单厂商账号ID
        /// </summary>
        public string obsAccountId { get; set; }

        /// <summary>
        /// 品牌名称
        /// </summary>
        public string brandName { get; set; }

        /// <summary>
        /// 是否在售
        /// </summary>
        public bool onSale { get; set; }

        /// <summary>
        /// 系列名称
        /// </summary>
        public string seriesTagName { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>
        public Customfield[] customFields { get; set; }
    }

    /// <summary>
    /// Carries its own obsBrandGoodId, so an extension field can be traced to its goods record even
    /// when handled apart from the owning ProfilesItem.
    /// </summary>
    [Serializable]
    public class Customfield
    {
        /// <summary>
        /// 扩展项id
        /// </summary>
        public string fieldId { get; set; }

        /// <summary>
        /// 扩展项名称
        /// </summary>
        public string fieldName { get; set; }

        /// <summary>
        /// 扩展项值
        /// </summary>
        public string customFieldValue { get; set; }

        /// <summary>
        /// 订单厂商商品Id
        /// </summary>
        public string obsBrandGoodId { get; set; }
    }

    /// <summary>
    /// Start and End have the same shape but are separate types; a point of one cannot be assigned
    /// to the other without copying x and y.
    /// </summary>
    [Serializable]
    public class Start
    {
        public double x { get; set; }
        public double y { get; set; }
    }

    [Serializable]
    public class End
    {
        public double x { get; set; }
        public double y { get; set; }
    }

    /// <summary>
    /// Holds one value per axis; the properties put no unit or range on them.
    /// </summary>
    [Serializable]
    public class RotateAngle
    {
        public double x { get; set; }
        public double y { get; set; }
        public double z { get; set; }
    }

    /// <summary>
    /// Reference members (start, end, rotateAngle) stay null when the source omits them, so check
    /// them before use. The corner-cut types are nullable so an absent value is told apart from
    /// zero, while the degree fields fall back to 0 and cannot show that. Per the existing notes,
    /// the degrees apply only when arc is false.
    /// </summary>
    [Serializable]
    public class ProfileSegmentsItem
    {
        /// <summary>
        /// 开始点
        /// </summary>
        public Start start { get; set; }

        /// <summary>
        /// 结束点
        /// </summary>
        public End end { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public double width { get; set; }

        /// <summary>
        /// 是否弧形
        /// </summary>
        public bool arc { get; set; }

        /// <summary>
        /// Cnc余量后的长度
        /// </summary>
        public double lengthWithAllowance { get; set; }

        /// <summary>
        /// 扣减料件后的长度
        /// </summary>
        public double lengthWithDeduction { get; set; }

        /// <summary>
        ///  起始角修剪角度，只对非弧形有效
        /// </summary>
        public float startCornerCutDegree { get; set; }

        /// <summary>
        /// 起始角修剪类型
        /// </summary>
        public int? startCornerCutType { get; set; }

        /// <summary>
        /// 结束角修剪角度，只对非弧形有效
        /// </summary>
        public float endCornerCutDegree { get; set; }

        /// <summary>
        /// 结束角修剪类型
        /// </summary>
        public int? endCornerCutType { get; set; }

        /// <summary>
        /// 旋转角度
        /// </summary>
        public RotateAngle rotateAngle { get; set; }

        /// <summary>
        /// 高度
        /// </summary>
        public double height { get; set; }
    }
}
