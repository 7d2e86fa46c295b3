using System.Drawing;
using Svg;

namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    /// <summary>
    /// 板材信息
    /// </summary>
    public class RecurReturn
    {
        /// <summary>
        /// 板材尺寸
        /// </summary>
        public PointF Size { get; set; }
        /// <summary>
        /// 板材组
        /// </summary>
        public SvgGroup SvgDocument { get; set; }
        /// <summary>
        /// 最小深度
        /// </summary>
        public int minDepth { get; set; }
        /// <summary>
        /// 最大深度
        /// </summary>
        public int maxDepth { get; set; }
        /// <summary>
        /// 是否被切割过
        /// </summary>
        public bool isRecut { get; set; }
        /// <summary>
        /// 是否是余料
        /// </summary>
        public bool isRemant { get; set; }
    }
}
