/*
 * Builds SVG content for one cut piece into the public svgDoc. init creates a fresh document.
 * drawingSvg then reads the piece's contour list and adds either a polygon of contour start points
 * or a path of line segments. Each shape is tagged with the piece's UPI, saw index and a grain
 * mark. init must run first, because drawingSvg adds to svgDoc without creating it.
 */
using System.Collections.Generic;
using Svg;
using Svg.Pathing;
using Utility.Common;
using Fentavan.DataCutritePartner.Model;

namespace Utility.SvgUtility
{
    public class DrawingZeroEditSvg
    {
        /// <summary>
        /// Public so the built document can be read after drawingSvg runs; it is null until init
        /// runs.
        /// </summary>
        public SvgDocument svgDoc;
        SvgPath svgPath;
        SvgPolygon svgPolygon;
        SvgRectangle svgRectangle;
        SvgGroup svgGroup;
        System.Drawing.Color fillColor = System.Drawing.Color.White;
        /// <summary>
        /// 初始化svg对象
        /// </summary>
        void init()
        {
            // Each call replaces the document, so shapes added before are dropped.
            svgDoc = new SvgDocument();
            svgPath = new SvgPath();
            svgPolygon = new SvgPolygon();
            svgRectangle = new SvgRectangle();
            svgGroup = new SvgGroup();
        }
        /// <summary>
        ///  生成svg图片
        /// </summary>
        /// <param name="cuttingHeaderInfo">需要生成的图片信息</param>
        void drawingSvg(CuttingHeaderInfo cuttingHeaderInfo)
        {

            List<ContourInfo> contourInfos = cuttingHeaderInfo.ContourList;
            float width = cuttingHeaderInfo.Size_X;
            float height = cuttingHeaderInfo.Size_Y;
            // Both flags are fixed to true, so the polygon branch below is taken and the method
            // returns from it.
            bool ishasLine = true;//有线条
            bool ishasRect = true;//有矩形
            if (ishasLine && ishasRect)
            {
                // This local hides the svgPolygon field; only this new polygon is added to svgDoc.
                SvgPolygon svgPolygon = new SvgPolygon();
                svgPolygon.CustomAttributes["SawIndex"] = cuttingHeaderInfo.SawIndex.ToString();
                // GrainLeftRight marks the grain "right", and every other GrainType value marks it
                // "up". CANID and ID both carry the UPI.
                switch (cuttingHeaderInfo.GrainType)
                {
                    case GrainDirection.GrainLeftRight:
                        {
                            svgPolygon.CustomAttributes["CANID"] = cuttingHeaderInfo.UPI;
                            svgPolygon.CustomAttributes["GrainMark"] = "right";
                            break;
                        }
                    default:
                        {
                            svgPolygon.CustomAttributes["CANID"] = cuttingHeaderInfo.UPI;
                            svgPolygon.CustomAttributes["GrainMark"] = "up";
                            break;
                        }
                }
                svgPolygon.ID = cuttingHeaderInfo.UPI;
                svgPolygon.Fill = new SvgColourServer(fillColor);
                svgPolygon.Stroke = new SvgColourServer(System.Drawing.Color.Black);
                svgPolygon.StrokeMiterLimit = 10;
                svgPolygon.SpaceHandling = XmlSpaceHandling.Preserve;
                svgPolygon.Points = new SvgPointCollection();
                // Only each contour's start point is used, written flat as X then Y. For example,
                // starts (0,0), (600,0) and (600,400) give the points 0,0,600,0,600,400.
                foreach (ContourInfo item in contourInfos)
                {
                    SvgPoint points = new SvgPoint(item.PointStart_X, item.PointStart_Y);
                    svgPolygon.Points.Add(points.X);
                    svgPolygon.Points.Add(points.Y);
                }
                svgDoc.Children.Add(svgPolygon);
                return;
            }
            if (ishasLine && !ishasRect)
            {
                // i counts contours so that only the first one adds a MoveTo to its start point.
                // Every contour then adds a line from its start to its end.
                int i = 0;
                SvgPathSegmentList svgPathSegmentList = new SvgPathSegmentList();
                foreach (ContourInfo item in contourInfos)//多线条
                {
                    // The loop body ends in break, so it runs once per contour.
                    while (true)
                    {
                        if (i == 0) svgPathSegmentList.Add(new SvgMoveToSegment(new System.Drawing.PointF(item.PointStart_X, item.PointStart_Y)));
                        svgPathSegmentList.Add(new SvgLineSegment(new System.Drawing.PointF(item.PointStart_X, item.PointStart_Y), new System.Drawing.PointF(item.PointEnd_X, item.PointEnd_Y)));
                        i++;
                        break;
                    }
                }
                // Like the polygon, the path gets a black stroke, the fillColor fill (white) and a
                // miter limit of 10.
                SvgPath svgPath = new SvgPath()
                {
                    ID = cuttingHeaderInfo.UPI,
                    PathData = svgPathSegmentList,
                    Stroke = new SvgColourServer(System.Drawing.Color.Black),
                    Fill = new SvgColourServer(fillColor),
                    StrokeMiterLimit = 10
                };
                svgPath.CustomAttributes["SawIndex"] = cuttingHeaderInfo.SawIndex.ToString();
                // Same grain rule as the polygon: "right" for GrainLeftRight and "up" otherwise.
                switch (cuttingHeaderInfo.GrainType)
                {
                    case GrainDirection.GrainLeftRight:
                        {
                            svgPath.CustomAttributes["CANID"] = cuttingHeaderInfo.UPI;
                            svgPath.CustomAttributes["GrainMark"] = "right";
                            break;
                        }
                    default:
                        {
                            svgPath.CustomAttributes["CANID"] = cuttingHeaderInfo.UPI;
                            svgPath.CustomAttributes["GrainMark"] = "up";
                            break;
                        }
                }
                svgDoc.Children.Add(svgPath);
            }
        }
    }
}
