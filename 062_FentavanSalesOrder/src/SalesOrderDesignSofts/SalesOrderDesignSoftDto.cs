using System;
using Volo.Abp.Application.Dtos;


namespace Fentavan.SalesOrder.SalesOrderDesignSofts
{
    /// <summary>
    /// Read model for one design room. Id comes from EntityDto&lt;Guid&gt;. There are no validation
    /// attributes here, so values are returned exactly as stored. SalesOrderId stays a string,
    /// matching the create and update bodies. Float areas and prices may show rounding error when
    /// they are serialized.
    /// </summary>
    public class SalesOrderDesignSoftDto : EntityDto<Guid>
    {

        /// <summary>
        /// 授权ID
        /// </summary>

        public string SalesOrderId { get; set; }
        /// <summary>
        /// 设计空间类型
        /// </summary>

        public int GeneralType { get; set; }
        /// <summary>
        /// 房间ID
        /// </summary>

        public string RoomId { get; set; }
        /// <summary>
        /// 设计空间名
        /// </summary>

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
