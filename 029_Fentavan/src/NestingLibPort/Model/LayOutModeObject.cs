/*
 * Bundles a layout with its use count, its rendered SVG document and the sizes of its blocks.
 */
using Svg;
using System.Collections.Generic;

namespace NestingLibPort.Model
{
   public class LayOutModeObject
    {
        public LayOutMode layOutMode { get; set; }
        public int layCount { get; set; }
        public SvgDocument svgDocResult { get; set; }
        public List<RectangleSize> bolckSizes { get; set; }
    }
}
