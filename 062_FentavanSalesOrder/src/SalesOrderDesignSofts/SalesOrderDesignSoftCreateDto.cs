using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;


namespace Fentavan.SalesOrder.SalesOrderDesignSofts
{
    /// <summary>
    /// Create body for one design room tied to an order. SalesOrderId is a string limited to 60
    /// characters and has no [Required], so null passes validation. The numeric fields are
    /// non-nullable, so an omitted area, count or price binds as 0 rather than being rejected.
    /// Prices are float, so totals can carry binary rounding error.
    /// </summary>
    public class SalesOrderDesignSoftCreateDto   
    {

        /// <summary>
        /// 授权ID
        /// </summary>
        [StringLength(60)]
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 设计空间类型
        /// </summary>
        public int GeneralType { get; set; }
        /// <summary>
        /// 房间ID
        /// </summary>
        [StringLength(200)]
        public string RoomId { get; set; }
        /// <summary>
        /// 设计空间名
        /// </summary>
        [StringLength(200)]
        public string TypeName { get; set; }
        /// <summary>
        /// 地面面积
        /// </summary>
        public float GroundArea { get; set; }
        /// <summary>
        /// 墙面面积
        /// </summary>
        public float WallArea { get; set; }
        /// <summary>
        /// 地面尺寸
        /// </summary>
        public float GroundPerimeter { get; set; }
        /// <summary>
        /// 包含的商品种类数量
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 总价
        /// </summary>
        public float TotalPrice { get; set; }
    }
}
