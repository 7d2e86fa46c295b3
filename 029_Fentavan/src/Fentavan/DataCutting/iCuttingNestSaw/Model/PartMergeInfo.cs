using NestingLibPort.RectUtil.Model;
using Svg;
using System.Collections.Generic;

namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
    /// <summary>
    /// This class gives us detailed information about how much material was saved by parts merging.
    /// This information will be shown in final optimization reports.
    /// </summary>
    public class PartMergeInfo
    {
        /// <summary>
        /// Part name after merging.
        /// </summary>
        public string PartMergeInfoName { get; set; }

        /// <summary>
        /// Origin Part Width after merging.
        /// </summary>
        public double W { get; set; }

        /// <summary>
        /// Origin Part Hight after merging.
        /// </summary>
        public double H { get; set; }

        /// <summary>
        /// Part Copies Count.
        /// </summary>
        public int partsCount { get; set; }

        /// <summary>
        /// Part Area Sum.
        ///(no need to report because it will be the same as product-relevant number and missing is "UsdAreaSum")
        /// </summary>
        public double UsdAreaSum { get; set; }

        /// <summary>
        /// Part Waste after merging.
        /// </summary>
        public double Waste { get; set; }

        /// <summary>
        /// Area Ration = (UsdAreaSum / PartArea) - 1.
        /// </summary>
        public string AreaRation { get; set; }

        /// <summary>
        /// part area = W * H.
        /// </summary>
        public double PakingArea { get; set; }

        /// <summary>
        /// Part svgDocument after merging.
        /// </summary>
        public SvgDocument svgDocResult { get; set; }

        /// <summary>
        /// Part blockSize(Rectangles Positions) after merging.
        /// </summary>
        public List<BolckSize> bolckSizes { get; set; }
    }
}
