using System.Drawing;

namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// Clockwise rotation applied to a part, in multiples of 90 degrees, with the resulting
    /// combined size.
    /// </summary>
    public class RotateInformation
    {
        /// <summary>
        /// 顺时针旋转的度数，90度的倍数
        /// </summary>
        public int Angle { get; set; }
        /// <summary>
        /// 当前组合的零件大小
        /// </summary>
        public SizeF Part { get; set; }
    }
}
