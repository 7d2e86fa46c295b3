using System.Drawing;

namespace NestingLibPort.RectUtil.Model
{
    /// <summary>
    /// 零件信息类
    /// </summary>
    public class WholePart
    {
        /// <summary>
        /// Holds a part as an outline plus its bounding size. Nothing here ties MaxWidth and
        /// MaxHeight to the extent of PWhole, so callers keep them consistent.
        /// </summary>
        public WholePart()
        {
        }

        /// <summary>
        /// 左边距
        /// </summary>
        public float X { get; set; }
        /// <summary>
        /// 上边距
        /// </summary>
        public float Y { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public float MaxWidth { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        public float MaxHeight { get; set; }
        /// <summary>
        /// 输入零件轮廓点集合（逆时针）
        /// </summary>
        public PointF[] PWhole { get; set; }
    }
}
