/*
 * Collects the layout result for one board: its size, thickness, source BoardEntity, area and saw
 * figures, an SVG drawing, a saw tree result and block sizes, all stored without being computed or
 * checked here.
 */
using Svg;
using System.Collections.Generic;
using Fentavan.DataCutritePartner.Model;

namespace Fentavan.DataCutritePartner.RectUtil.Model
{
    public class PartMerge
    {
        public double CLength { get; set; }
        public double CWidth { get; set; }
        public double Thick { get; set; }
        /// <summary>
        /// This holds a reference, so edits made through it also change the BoardEntity it points
        /// to.
        /// </summary>
        public BoardEntity boardInfo { get; set; }
        public double PakingArea { get; set; }
        

        /// <summary>
        /// 排样面积
        /// </summary>
        public double MergedArea { get; set; }
        public double RenanmantArea { get; set; }
        public int SawCount { get; set; }

        /// <summary>
        /// 锯口长度
        /// </summary>
        public double SawLength { get; set; }

        public SvgDocument svgDocResult { get; set; }

        public SawTreeBlockResult treeMergeResult { get; set; }

        public List<BolckSize> bolckSizes { get; set; }

        public int OverLayNum { get; set; }
    }
}
