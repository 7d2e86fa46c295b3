using System.Drawing;

namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// One candidate offcut size tried at a contour control point. EdgeDiff and AreaDiff are the
    /// figures candidates can be compared on; Rotated tells whether Size is swapped.
    /// </summary>
    public class Candidate
    {
        /// <summary>
        /// 轮廓控制点的序列号
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// 距离目标边的距离
        /// </summary>
        public float EdgeDiff { get; set; }
        /// <summary>
        /// 目标板面积
        /// </summary>
        public float AreaDiff { get; set; }
        /// <summary>
        /// 生成次板的大小
        /// </summary>
        public SizeF Size { get; set; }
        /// <summary>
        /// 目标尺寸是否旋转
        /// </summary>
        public bool Rotated { get; set; }
    }
}
