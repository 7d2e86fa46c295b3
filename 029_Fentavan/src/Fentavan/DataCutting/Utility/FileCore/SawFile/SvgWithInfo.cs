/*
 * Bundles an SVG document built with the Svg library with the parts, cut pattern info and board it
 * shows. Each OverlapPart pairs a part with an index and quantity.
 */
using System;
using System.Collections.Generic;
using Svg;

namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    public class SvgWithInfo
    {
        public SvgDocument SvgDocument { get; set; }
        public List<OverlapPart> Parts { get; set; }
        public CutPattenInfo CutPattenInfo { get; set; }
        public Board Board { get; set; }
    }

    public class OverlapPart
    {
        public int Index { get; set; }
        public int Qty { get; set; }
        public Part Part { get; set; }
    }
}
