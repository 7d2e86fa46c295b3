using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;


namespace Fentavan.SalesOrder.SalesOrderDesignSofts
{
    /// <summary>
    /// Update body that mirrors the create body field for field, with the same limits: SalesOrderId
    /// up to 60 characters, RoomId and TypeName up to 200. It has no Id; the room to change is
    /// identified outside this body. Omitted numeric fields bind as 0 and overwrite the stored
    /// values unless the handler guards against that.
    /// </summary>
    public class SalesOrderDesignSoftUpdateDto   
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
