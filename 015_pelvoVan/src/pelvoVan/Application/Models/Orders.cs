/*
 * Plain data classes that Newtonsoft.Json fills from and writes to JSON, holding no logic of their
 * own. Rootobject is the entry point: its BOM property holds arrays of orders, products and rooms,
 * and each Order is a flat set of string fields. Auditorderoperation, Userdefinedinfo and
 * HoleRelation stand apart and are not referenced by the BOM graph. The _operator property is
 * mapped to the JSON key "operator" because operator is a reserved word in C#.
 */
using System;
using Newtonsoft.Json;

namespace pelvoVan.Application.Models
{
    /// <summary>
    ///     Orderoperation for JSON
    /// </summary>
    [Serializable]
    public class Auditorderoperation
    {
        /// <summary>
        ///     操作类型
        /// </summary>
        public int operation { get; set; }

        /// <summary>
        ///     操作类型名
        /// </summary>
        public string operationName { get; set; }

        /// <summary>
        ///     操作员
        /// </summary>
        [JsonProperty("operator")]
        public string _operator { get; set; }

        /// <summary>
        ///     操作员角色
        /// </summary>
        public int? role { get; set; }

        /// <summary>
        ///     操作员角色名
        /// </summary>
        public string roleName { get; set; }

        /// <summary>
        ///     操作时间
        /// </summary>
        public string createTime { get; set; }
    }

    /// <summary>
    ///     Order Other Info for JSON
    /// </summary>
    [Serializable]
    public class Userdefinedinfo
    {
        /// <summary>
        ///     附加属性名
        /// </summary>
        public string name { get; set; }

        /// <summary>
        ///     附加属性值
        /// </summary>
        public string value { get; set; }
    }

    /// <summary>
    ///     Process Relation Info for JSON
    /// </summary>
    [Serializable]
    public class HoleRelation
    {
        /// <summary>
        ///     工艺孔标记id
        /// </summary>
        public string holeId { get; set; }

        /// <summary>
        /// If the JSON omits this key, the array stays null rather than empty, so callers must
        /// check for null before iterating.
        /// </summary>
        public string[] modelIds { get; set; }

        /// <summary>
        /// This value is kept as a plain string, and this model does no further parsing of its
        /// content.
        /// </summary>
        public string profileData { get; set; }

        /// <summary>
        ///     与自身板材相关的品牌商品
        /// </summary>
        public int[] brandGoodIds { get; set; }

        /// <summary>
        ///     自身可能拼接的类型
        /// </summary>
        public int? moldingType { get; set; }
    }
    /// <summary>
    /// Deserialize a document whose top-level key is "BOM" into this type to reach its orders,
    /// products and rooms.
    /// </summary>
    [Serializable]
    public class Rootobject
    {
        public BOM BOM { get; set; }
    }

    [Serializable]
    public class BOM
    {
        /// <summary>
        /// Any of these arrays stays null when its key is missing from the JSON.
        /// </summary>
        public Order[] Orders { get; set; }
        public Product[] Products { get; set; }
        public Room[] Rooms { get; set; }
    }
    /// <summary>
    /// Every field is a string, so dates such as DeliveryDate and all IDs arrive unparsed and
    /// unvalidated.
    /// </summary>
    [Serializable]
    public class Order
    {
        public string ConstractID { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerName { get; set; }
        public string CustomerTel { get; set; }
        public string DeliveryDate { get; set; }
        public string DesignerAccount { get; set; }
        public string DesignerName { get; set; }
        public string DesignerTel { get; set; }
        public string ID { get; set; }
        public string MarketAddress { get; set; }
        public string MarketID { get; set; }
        public string MarketName { get; set; }
        public string MarketTel { get; set; }
        public string Name { get; set; }
        public string OrderCategory { get; set; }
        public string OrderType { get; set; }
        public string ProductCategory { get; set; }
        public string TraderID { get; set; }
        public string XmlNodeName { get; set; }
        /// <summary>
        /// When reading, Json.NET matches these names without regard to case, but it writes them
        /// exactly as declared, so the output mixes casing.
        /// </summary>
        public string designerId { get; set; }
        public string note { get; set; }
    }
}
