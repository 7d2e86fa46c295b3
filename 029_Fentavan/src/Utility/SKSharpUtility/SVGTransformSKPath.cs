/*
 * Keeps three SkiaSharp paths; init allocates all three empty, and toSKPath replaces the first
 * with whatever SKPath.ParseSvgPathData makes of the document's serialised XML.
 */
using Svg;
using SkiaSharp;
using SvgMUI = Svg;

using Svg.Pathing;

namespace Utility.SKSharpUtility
{
    public class SVGTransformSKPath
    {
        private SKPath uckSouSKPath;
        private SKPath resizeSKPath;
        private SKPath noResizeSKPath;

        private void toSKPath(SvgDocument svgDoc)
        {
            uckSouSKPath = SKPath.ParseSvgPathData(svgDoc.GetXML());

        }

        private void init()
        {
            uckSouSKPath = new SKPath();
            resizeSKPath = new SKPath();
            noResizeSKPath = new SKPath();
        }
    }
}
