/*
 * Gathers, as settable properties with no logic, the results kept for one cut layout: placement
 * headers, nest paths, block sizes, a saw-tree result, SVG output, area figures and links to
 * related instances of the same type.
 */
using Newtonsoft.Json;
using NestingLibPort.Data;
using NestingLibPort.RectUtil.Model;
using Svg;
using System.Collections.Generic;

namespace NestingLibPort.Model
{
    public class CutPlacementBlockInfo
    {
        /// <summary>
        /// Keyed by Placement, so lookups rely on how Placement defines equality, and two equal
        /// placements cannot both hold a header.
        /// </summary>
        public Dictionary<Placement, CuttingHeaderInfo> ResultHeaders { get; set; }

        public List<NestPath> nestPaths { get; set; }

        public List<BolckSize> bolckSizes { get; set; }
        public SawTreeBlockResult treeMergeResult { get; set; }
        /// <summary>
        /// 下面将要传给EB 黑区标记图片使用的信息
        /// </summary>
        public string BlackInfoText { get; set; }

        public float W { get; set; }

        public float H { get; set; }
        /// <summary>
        /// Holds SVG as text beside svgDoc; nothing here keeps the two in step, so setting one
        /// leaves the other unchanged.
        /// </summary>
        public string SvgDocString { get; set; }

        public SvgDocument svgDoc { get; set; }

        public int PakingIndex { get; set; }

        /// <summary>
        /// These area figures are stored as strings, so callers must parse them before doing
        /// arithmetic.
        /// </summary>
        public string UsdAreaSum { get; set; }

        public string Renanment { get; set; }
        public string Waste { get; set; }
        public string AreaRation { get; set; }
        public string PakingArea { get; set; }

        public int HeaderCount { get; set; }
        public string BoardID { get; set; }

        /// <summary>
        /// 维护板材编号
        /// </summary>
        public Dictionary<string, string> OverLapUPI { get; set; }
        /// <summary>
        /// 维护和该板材关联的板材信息
        /// </summary>
        public List<CutPlacementBlockInfo> overLapCutPlacementBlockInfos { get; set; }

    }
}
