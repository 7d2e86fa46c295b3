using System;
using System.Collections.Generic;

namespace Fentavan.DataCutritePartner.Entity.DeepOpResult
{
    /// <summary>
    /// 排样对象使用 
    /// </summary>
    public class Placement
    {
        /// <summary>
        /// 在当前简单结果数组中指向的下标
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 放置的位置
        /// </summary>
        public Int32 bid { get; set; }
        /// <summary>
        /// 多边形包含的点
        /// </summary>
        public virtual List<PlacementSegment> PlacementSegments { get; set; }

        /// <summary>
        /// 角度
        /// </summary>
        public double rotate { get; set; }

        /// <summary>
        /// 旋转坐标x
        /// </summary>
        public float RotateCentX { get; set; }

        /// <summary>
        /// 旋转坐标y
        /// </summary>
        public float RotateCentY { get; set; }
    }
}
