using Svg;
using System.Collections.Generic;

namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    /// <summary>
    /// 开料花样
    /// </summary>
    public class SvgWithInfo
    {
        /// <summary>
        /// The rendered drawing of one pattern, kept with the parts, pattern and board it was drawn
        /// from.
        /// </summary>
        public SvgDocument SvgDocument { get; set; }
        /// <summary>
        /// 覆盖到板材上的板件
        /// </summary>
        public List<OverlapPart> Parts { get; set; }
        /// <summary>
        ///  花样
        /// </summary>
        public CutPattenInfo CutPattenInfo { get; set; }
        /// <summary>
        ///  覆盖的板材
        /// </summary>
        public Board Board { get; set; }
        /// <summary>
        /// 余料率 浪费率
        /// </summary>
        public float WastRatio { get; set; }


    }
}
