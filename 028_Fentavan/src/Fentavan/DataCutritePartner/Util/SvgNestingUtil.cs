using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Fentavan.DataCutritePartner.Data;
using Svg;

namespace Fentavan.DataCutritePartner.Util
{
    /// <summary>
    /// Between SVG and nesting polygons: the part polygons that DrawingZeroSvg writes become
    /// NestPaths, and placements become an SVG of the placed parts on the board.
    /// </summary>
    public static class SvgNestingUtil
    {
        /// <summary>
        /// The polygons of the document as paths, numbered from startId: each keeps its UPI, Mat,
        /// BarCode and HeaderName attributes; Grain "rotate" lets it turn (rotation 4), and isFit
        /// "rotate" marks it as laid turned (width and height exchanged).
        /// </summary>
        public static IEnumerable<NestPath> svgTransferIntoPolygons(SvgDocument svgDoc, int startId)
        {
            List<NestPath> paths = new List<NestPath>();
            int id = startId;
            foreach (SvgPolygon polygon in svgDoc.Descendants().OfType<SvgPolygon>())
            {
                NestPath path = new NestPath();
                SvgPointCollection points = polygon.Points;
                for (int i = 0; i + 1 < points.Count; i += 2)
                {
                    path.add(points[i].Value, points[i + 1].Value);
                }
                path.bid = id++;
                path.upi = Attribute(polygon, "UPI");
                path.Mat = Attribute(polygon, "Mat");
                path.barCode = Attribute(polygon, "BarCode");
                path.partName = Attribute(polygon, "HeaderName");
                path.setRotation(Attribute(polygon, "Grain") == "rotate" ? 4 : 0);
                path.isChangWH = Attribute(polygon, "isFit") == "rotate";
                paths.Add(path);
            }
            return paths;
        }

        /// <summary>The path with the given part id, or null.</summary>
        public static NestPath getNestPathByBid(int bid, List<NestPath> list)
        {
            foreach (NestPath path in list)
            {
                if (path.bid == bid)
                {
                    return path;
                }
            }
            return null;
        }

        /// <summary>
        /// The SVG text of one board of width by height with every placed part: a group holding
        /// the board rectangle and, per placement, a group translated (and rotated) to its place
        /// that holds the part's path with its id in the bid attribute.
        /// </summary>
        public static List<string> svgBlankGenerator(List<NestPath> list, List<Placement> placements, double width, double height)
        {
            StringBuilder svg = new StringBuilder();
            svg.Append("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"").Append(Num(width)).Append("\" height=\"").Append(Num(height)).Append("\">");
            svg.Append("<g>");
            svg.Append("<rect x=\"0\" y=\"0\" width=\"").Append(Num(width)).Append("\" height=\"").Append(Num(height)).Append("\" fill=\"none\" stroke=\"#010101\"/>");
            foreach (Placement placement in placements)
            {
                NestPath path = getNestPathByBid(placement.bid, list);
                if (path == null)
                {
                    continue;
                }
                double x = placement.translate != null ? placement.translate.x : 0;
                double y = placement.translate != null ? placement.translate.y : 0;
                svg.Append("<g transform=\"translate(").Append(Num(x)).Append(' ').Append(Num(y)).Append(") rotate(").Append(Num(placement.rotate)).Append(")\">");
                svg.Append("<path bid=\"").Append(placement.bid).Append("\" d=\"");
                List<Segment> segments = path.getSegments();
                for (int i = 0; i < segments.Count; i++)
                {
                    svg.Append(i == 0 ? "M" : "L").Append(Num(segments[i].x)).Append(' ').Append(Num(segments[i].y)).Append(' ');
                }
                svg.Append("Z\"/>");
                svg.Append("</g>");
            }
            svg.Append("</g>");
            svg.Append("</svg>");
            return new List<string> { svg.ToString() };
        }

        /// <summary>The SVG texts read into documents.</summary>
        public static List<SvgDocument> SaveSvgDoc(List<string> svgTexts)
        {
            List<SvgDocument> documents = new List<SvgDocument>();
            foreach (string text in svgTexts)
            {
                documents.Add(SvgDocument.FromSvg<SvgDocument>(text));
            }
            return documents;
        }

        private static string Attribute(SvgElement element, string name)
        {
            return element.CustomAttributes.TryGetValue(name, out string value) ? value : null;
        }

        private static string Num(double value)
        {
            return value.ToString("0.###", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Names of the attributes that the drawn parts carry.</summary>
    public static class SvgCustomAttributes
    {
        public const string ID = "id";

        public const string BID = "bid";

        public const string Width = "width";

        public const string Height = "height";
    }

    /// <summary>Deep copies through JSON.</summary>
    public static class ObjectCopyHelper
    {
        public static T DeepCopy<T>(T source)
        {
            if (source == null)
            {
                return default(T);
            }
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(source);
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
        }
    }
}
