/*
 * Builds SVG output for cut headers. init creates the document and helper elements, and each
 * DrawingHeader call then appends one polygon for its header to that document, so init must run
 * first. Each polygon carries the header's saw index, its UPI and a type tag as custom attributes,
 * and uses the UPI as its element id.
 */
using Svg;
using Utility.NestingError;
using NestingLibPort.Model;
using Svg.Pathing;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Linq;

namespace Utility.SvgUtility
{
    public class DrawingZeroEditSvg
    {
        private SvgPath CounterPath;
        private SvgPolygon ContourPath;

        public SvgDocument svgDoc;
        private SvgRectangle BgRectangle;
        private SvgGroup HeaderGroup;

        private Color Black;

        private void init()
        {
            svgDoc = new SvgDocument();

            BgRectangle = new SvgRectangle();

            HeaderGroup = new SvgGroup();

            ContourPath = new SvgPolygon();

            CounterPath = new SvgPath();
        }

        private void DrawingHeader(CuttingHeaderInfo header)
        {
            List<ContourInfo> outline_HeaderCrotour_new = header.ContourList;

            SvgPolygon SvgHeader = new SvgPolygon();

            SvgHeader.CustomAttributes["Saw"] = header.SawIndex.ToString();
            SvgHeader.CustomAttributes["cabinet_id"] = header.UPI;

            if (header.GrainType == 0)
            {
                SvgHeader.CustomAttributes["typeof"] = "header";
            }
            else
            {
                SvgHeader.CustomAttributes["typeof"] = "header";
            }

            SvgHeader.ID = header.UPI;
            SvgHeader.Fill = new SvgColourServer(Black);
            SvgHeader.Stroke = new SvgColourServer(Color.Black);
            SvgHeader.StrokeMiterLimit = 10;
            SvgHeader.SpaceHandling = XmlSpaceHandling.Preserve;

            // Only start points are taken, as x,y pairs: the segments (0,0)->(10,0),
            // (10,0)->(10,5) and (10,5)->(0,0) give the points 0,0 10,0 10,5, and the polygon
            // element closes back to the first point by itself.
            SvgPointCollection outlines = new SvgPointCollection();
            foreach (var contour in outline_HeaderCrotour_new)
            {
                SvgPoint sp_start = new SvgPoint(contour.PointStart_X, contour.PointStart_Y);

                outlines.Add(sp_start.X);
                outlines.Add(sp_start.Y);

            }
            SvgHeader.Points = outlines;

            svgDoc.Children.Add(SvgHeader);
        }
    }
}
