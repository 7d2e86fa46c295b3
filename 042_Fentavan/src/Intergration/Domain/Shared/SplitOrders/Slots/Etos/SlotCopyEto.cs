using System;

namespace Fentavan.Intergration.Domain.Shared.SplitOrders.Slots.Etos
{
    /// <summary>
    /// Copy of one groove on a part. Sizes are floats, so equality checks on them need a tolerance.
    /// </summary>
    public class SlotCopyEto
    {
        /// <summary>
        /// Tenant the groove data belongs to; null for the host.
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 订单Id
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        public float? SizeX { get; set; }

        /// <summary>
        /// X起始
        /// </summary>
        public float? SizeY { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public float? SizeZ { get; set; }

        /// <summary>
        /// 总深度
        /// </summary>
        public float? GrooveIPX { get; set; }
   
        /// <summary>
        /// Groove geometry point component.
        /// </summary>
        public float? GrooveIPY { get; set; }
    
        /// <summary>
        /// 铣板方向
        /// </summary>
        public float? GrooveIPZ { get; set; }
     
        /// <summary>
        /// 槽位位置
        /// </summary>
        public float? GrooveEPX { get; set; }
    
        /// <summary>
        /// 总长
        /// </summary>
        public float? GrooveEPY { get; set; }

        /// <summary>
        /// 贯穿类型
        /// </summary>
        public float? GrooveEPZ { get; set; }
    
        /// <summary>
        /// Edge index the groove lies on.
        /// </summary>
        public int? GrooveEdge { get; set; }

        /// <summary>
        /// Distance of the groove from that edge.
        /// </summary>
        public float? GrooveDistance { get; set; }

        /// <summary>
        /// Face the groove is cut on.
        /// </summary>
        public string GrooveSurface { get; set; }

        /// <summary>
        /// Groove width.
        /// </summary>
        public float? GrooveWI { get; set; }
      
        /// <summary>
        /// Groove depth.
        /// </summary>
        public float? GrooveDE { get; set; }

        /// <summary>
        /// Groove length.
        /// </summary>
        public float? GrooveLength { get; set; }

        /// <summary>
        /// Groove operation type, held as text.
        /// </summary>
        public string GrooveORTYPE { get; set; }

        /// <summary>
        /// Code of the grooving tool or pattern.
        /// </summary>
        public string GroovingCode { get; set; }

        /// <summary>
        /// 大工艺、开班时间    
        /// </summary>
        public string Info1 { get; set; }

        /// <summary>
        /// 班次
        /// </summary>
        public string Info2 { get; set; }

        /// <summary>
        /// Machine class used for the groove.
        /// </summary>
        public int? MachClass { get; set; }

        /// <summary>
        /// Whether the groove runs through horizontally.
        /// </summary>
        public bool IsThroughGrooveH { get; set; }

        /// <summary>
        /// Whether the groove runs through vertically.
        /// </summary>
        public bool IsThroughGrooveV { get; set; }
        /// <summary>
        /// 开始位置
        /// </summary>
        public float StartPointFromZero { get; set; }
        /// <summary>
        /// 结束位置
        /// </summary>
        public float EndPointFromLength { get; set; }
        /// <summary>
        /// 0:无 1：开长距 2：开长距穿透 3：开短距 4：开两端
        /// </summary>
        public int WGTYPE { get; set; }
        /// <summary>
        /// 子项子表Id
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
    }
}
