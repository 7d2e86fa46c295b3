using System.Collections.Generic;

namespace DataCutting.Entity.DeepOpResult
{
    /// <summary>
    /// One placed part from the optimization result. bid and UPI link it to its NestPath, and
    /// rotate is applied about the point (RotateCentX, RotateCentY).
    /// </summary>
    public class Placement
    {
        /// <summary>
        /// Record key. It is separate from the part id kept in bid.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 零件base64的id集合
        /// </summary>
        public int bid { get; set; }
        /// <summary>
        /// 零件edges的点集合
        /// </summary>
        public virtual List<PlacementSegment> PlacementSegments { get; set; }
        /// <summary>
        /// 零件旋转角度
        /// </summary>
        public double rotate { get; set; }
        /// <summary>
        /// 零件旋转中心x
        /// </summary>
        public float RotateCentX { get; set; }
        /// <summary>
        /// 零件旋转中心Y
        /// </summary>
        public float RotateCentY { get; set; }
        /// <summary>
        /// 名称+零件id
        /// </summary>
        public string UPI { get; set; }
    }
}
