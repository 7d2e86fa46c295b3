using DataCutting.Entity.Enums;
using System.Drawing;

namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// One cut segment: straight from pointA to pointB, or an arc about pointC with ArcRadius.
    /// positionX and positionY shift the segment, and DirType gives its kind.
    /// </summary>
    public class CutAlreadyInfo
    {
        #region 属性
        /// <summary>
        /// 线段起点
        /// </summary>
        public PointF pointA { get; set; }
        /// <summary>
        /// 线段终点
        /// </summary>
        public PointF pointB { get; set; }
        /// <summary>
        /// 弧中心
        /// </summary>
        public PointF pointC { get; set; }
        /// <summary>
        /// 切割状态
        /// </summary>
        public int CutStatus { get; set; }
        /// <summary>
        /// 圆弧半径
        /// </summary>
        public float ArcRadius { get; set; }
        /// <summary>
        /// 切割类型
        /// </summary>
        public LineDirType DirType { get; set; }
        /// <summary>
        /// 线段偏移量X
        /// </summary>
        public float positionX { get; set; }
        /// <summary>
        /// 线段偏移量Y
        /// </summary>
        public float positionY { get; set; }
        #endregion
    }
}
