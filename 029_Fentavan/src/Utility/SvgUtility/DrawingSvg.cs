/*
 * Builds one SVG document that lays out a list of cut parts. The constructor resets every element
 * field, then passes each header to DrawingRect. DrawingRect adds a polygon or path for the part
 * and tags it with its saw index, UPI and a grain-dependent value. Each part is shifted by running
 * offsets that grow after every part, so parts do not overlap. DrawingSize writes board-level data
 * as custom attributes on the document root and adds three blue text labels based on the
 * document's current bounds.
 */
using DataCutting.Entity.Enums;
using NestingLibPort.Enums;
using NestingLibPort.Model;
using Svg;
using Svg.Pathing;
using Svg.Transforms;
using System;
using System.Collections.Generic;
using System.Drawing;


namespace Utility.SvgUtility
{
    public class DrawingSvg
    {
        /// <summary>
        /// Public so callers can read or save the finished drawing once the constructor has drawn
        /// every header.
        /// </summary>
        public SvgDocument svgDoc;
        SvgPath path;
        //矩形块
        SvgRectangle Propcorner;

        SvgPolygon polygon;

        SvgGroup topSvgRect;

        /// <summary>
        /// Running placement offsets, both starting at 0. They are shared across all DrawingRect
        /// calls, so each header's position depends on the sizes of the headers drawn before it.
        /// </summary>
        private float offset_X;
        private float offset_Y;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DrawingSvg(List<CuttingHeaderInfo> HeaderList)
        {
            // Must run before the loop, because DrawingRect adds children to svgDoc and would fail
            // on a null document.
            InitDraw();
            int index = 0;
            // Headers are drawn in list order, and each call moves the offsets on. Reordering the
            // list therefore moves every part that follows.
            foreach (var item in HeaderList)
            {
                DrawingRect(item);
                index++;
            }
        }

        /// <summary>
        /// Creates fresh elements, so the document starts with no children for this instance.
        /// </summary>
        private void InitDraw()
        {
            topSvgRect = new SvgGroup();
            svgDoc = new SvgDocument();
            polygon = new SvgPolygon();
            path = new SvgPath();
            Propcorner = new SvgRectangle();
        }

        /// <summary>
        /// 绘制矩形
        /// </summary>
        /// <param name="item">数据对象</param>
        private void DrawingRect(CuttingHeaderInfo item)
        {
            // Only the start point of each contour segment is read in the polygon branch. The end
            // points are used only by the path branch below.
            List<ContourInfo> contourList = item.ContourList;
            float size_X = item.Size_X;
            float size_Y = item.Size_Y;
            //外圈合、图形判断
            bool IsHaveLeadPath = true, IsClosure = true;

            if (IsHaveLeadPath & IsClosure)
            {
                SvgPolygon svgPolygon = new SvgPolygon();
                // Both shapes carry the same metadata keys, so code that reads the SVG later can
                // find parts by saw index and UPI whichever element type was written.
                svgPolygon.CustomAttributes[StringTable.Get(12838)] = item.SawIndex.ToString();
                // The UPI is written the same way in both branches. Only the value stored under
                // the second key depends on whether the part has a grain direction.
                if (item.GrainType != GrainType.None)
                {
                    svgPolygon.CustomAttributes[StringTable.Get(12858)] = item.UPI;
                    svgPolygon.CustomAttributes[StringTable.Get(12868)] = StringTable.Get(12900);
                }
                else
                {
                    svgPolygon.CustomAttributes[StringTable.Get(12858)] = item.UPI;
                    svgPolygon.CustomAttributes[StringTable.Get(12868)] = StringTable.Get(12886);
                }
                svgPolygon.ID = item.UPI;
                svgPolygon.Fill = new SvgColourServer(Color.White);
                svgPolygon.Stroke = new SvgColourServer(Color.Black);
                svgPolygon.StrokeMiterLimit = 10f;
                svgPolygon.SpaceHandling = XmlSpaceHandling.Preserve;
                SvgPointCollection points = new SvgPointCollection();
                foreach (ContourInfo current2 in contourList)
                {
                    // The same shift, the larger of the two offsets, is added to both X and Y, so
                    // parts step along a diagonal. For example, after a 600 x 400 part the offsets
                    // are 650 and 450, so the next part's points move by 650 on each axis.
                    SvgPoint svgPoint = new SvgPoint(current2.PointStart_X + Math.Max(offset_X, offset_Y), current2.PointStart_Y + Math.Max(offset_X, offset_Y));
                    // SvgPointCollection is a flat list of units, so X and Y are added as
                    // alternating entries rather than as point pairs.
                    points.Add(svgPoint.X);
                    points.Add(svgPoint.Y);
                }
                svgPolygon.Points = points;
                svgDoc.Children.Add(svgPolygon);
            }
            else if (IsHaveLeadPath && !IsClosure)
            {
                //轮廓图形Path
                SvgPathSegmentList pathData = new SvgPathSegmentList();
                int num = 0;
                foreach (ContourInfo current in contourList)
                {
                    // Only the first contour gets a MoveTo. Each later segment then continues the
                    // same subpath as an explicit line from its start to its end.
                    if (num == 0)
                    {
                        pathData.Add(new SvgMoveToSegment(new PointF(current.PointStart_X + Math.Max(offset_X, offset_Y), current.PointStart_Y + Math.Max(offset_X, offset_Y))));
                    }
                    pathData.Add(new SvgLineSegment(new PointF(current.PointStart_X + Math.Max(offset_X, offset_Y), current.PointStart_Y + Math.Max(offset_X, offset_Y)), new PointF(current.PointEnd_X + Math.Max(offset_X, offset_Y), current.PointEnd_Y + Math.Max(offset_X, offset_Y))));
                    num++;
                }
                SvgPath svgPath = new SvgPath();
                svgPath.ID = item.UPI;
                svgPath.PathData = pathData;
                svgPath.Stroke = new SvgColourServer(Color.Black);
                svgPath.Fill = new SvgColourServer(Color.White);
                svgPath.StrokeMiterLimit = 10f;
                svgPath.CustomAttributes[StringTable.Get(12838)] = item.SawIndex.ToString();
                if (item.GrainType != GrainType.None)
                {
                    svgPath.CustomAttributes[StringTable.Get(12858)] = item.UPI;
                    svgPath.CustomAttributes[StringTable.Get(12868)] = StringTable.Get(12900);
                }
                else
                {
                    svgPath.CustomAttributes[StringTable.Get(12858)] = item.UPI;
                    svgPath.CustomAttributes[StringTable.Get(12868)] = StringTable.Get(12886);
                }
                svgDoc.Children.Add(svgPath);
            }
            // The 50-unit gap is added after the shape is drawn, so the first part sits at the
            // origin and each later part clears the previous one.
            offset_X += size_X + 50f;
            offset_Y += size_Y + 50f;
        }

        /// <summary>
        /// Svg的大小
        /// </summary>
        /// <param name="item">当前板件对象</param>
        private void DrawingSize(CuttingHeaderInfo item)
        {
            float width = item.W;
            float height = item.H;
            float thickness = item.Size_Z;
            // The label font is one third of the shorter board side, with a minimum of 35. The
            // side is truncated to an int before the integer division, so 104.9 becomes 104, and
            // 104 / 3 gives 34, which falls back to 35. A side of 300 gives 100.
            double minSide = Math.Min(item.W, item.H);
            int fontSize;
            if ((int)minSide / 3 > 35)
            {
                fontSize = (int)minSide / 3;
            }
            else
            {
                fontSize = 35;
            }
            // Width and height are set to 100 percent, so the SVG fills its container instead of
            // having a fixed size.
            SvgUnit svgUnit = new SvgUnit(SvgUnitType.Percentage, 100f);
            svgDoc.Width = svgUnit;
            svgDoc.Height = svgUnit;
            svgDoc.CustomAttributes[StringTable.Get(12912)] = item.BoardNumber;
            svgDoc.CustomAttributes[StringTable.Get(12932)] = item.GrainType.ToString();
            // The length and width attributes come from the board cut size or from the part size,
            // depending on the configured cut size type.
            if (DataPool.ConfigData.BasicConfig.cutSizeType == CutSizeType.BoardCutSize)
            {
                // For a rotated part, X and Y are swapped, so the length attribute always holds
                // the dimension as placed on the board.
                if (item.IsRotate)
                {
                    svgDoc.CustomAttributes[StringTable.Get(12946)] = item.boardCutSize_Y.ToString();
                    svgDoc.CustomAttributes[StringTable.Get(12960)] = item.boardCutSize_X.ToString();
                }
                else
                {
                    svgDoc.CustomAttributes[StringTable.Get(12946)] = item.boardCutSize_X.ToString();
                    svgDoc.CustomAttributes[StringTable.Get(12960)] = item.boardCutSize_Y.ToString();
                }
            }
            else
            {
                if (item.IsRotate)
                {
                    svgDoc.CustomAttributes[StringTable.Get(12946)] = item.Size_Y.ToString();
                    svgDoc.CustomAttributes[StringTable.Get(12960)] = item.Size_X.ToString();
                }
                else
                {
                    svgDoc.CustomAttributes[StringTable.Get(12946)] = item.Size_X.ToString();
                    svgDoc.CustomAttributes[StringTable.Get(12960)] = item.Size_Y.ToString();
                }
            }
            svgDoc.CustomAttributes[StringTable.Get(12974)] = thickness.ToString();
            svgDoc.CustomAttributes[StringTable.Get(12988)] = item.Rohmasse_X.ToString();
            svgDoc.CustomAttributes[StringTable.Get(13000)] = item.Rohmasse_Y.ToString();
            svgDoc.CustomAttributes[StringTable.Get(13012)] = item.Mat;
            // The area is W times H, not the sizes written above. For example, 600 x 400 gives
            // 240000.
            svgDoc.CustomAttributes[StringTable.Get(13022)] = (width * height).ToString();
            svgDoc.CustomAttributes[StringTable.Get(13034)] = item.OrderName;
            svgDoc.CustomAttributes[StringTable.Get(13056)] = thickness.ToString() + StringTable.Get(2096) + item.Mat;

            // Bounds are read after the attributes are set and before any labels are added, so
            // they cover the shapes already in the document.
            RectangleF bounds = svgDoc.Bounds;
            string boardNumber = svgDoc.CustomAttributes[StringTable.Get(12912)];
            SvgTransformCollection svgTransformCollection3 = new SvgTransformCollection();
            // Centres the board number over the drawing. TextAnchor Middle centres the text on
            // that point horizontally.
            svgTransformCollection3.Add(new SvgTranslate(bounds.X + bounds.Width / 2f, bounds.Y + bounds.Height / 2f));
            SvgText svgText = new SvgText();
            svgText.Text = boardNumber;
            svgText.Transforms = svgTransformCollection3;
            svgText.Stroke = new SvgColourServer(Color.Blue);
            svgText.FontSize = fontSize;
            svgText.TextAnchor = SvgTextAnchor.Middle;
            svgDoc.Children.Add(svgText);
            // A rotation is added to the board number only when the drawing is taller than wide
            // and the text is at least as wide as the drawing.
            if (bounds.Height > bounds.Width && bounds.Width <= svgText.Bounds.Width)
            {
                svgTransformCollection3.Add(new SvgRotate(-90f));
            }

            SvgTransformCollection lengthTransforms = new SvgTransformCollection();
            // The length label sits near the top-left corner of the bounds and is always 35 units
            // high, whatever the computed fontSize.
            lengthTransforms.Add(new SvgTranslate(bounds.X + 35f, bounds.Y + 30f));
            SvgText lengthText = new SvgText();
            // The attribute string written above is parsed back to a float so it can be
            // reformatted with a fixed format string.
            lengthText.Text = float.Parse(svgDoc.CustomAttributes[StringTable.Get(12946)]).ToString(StringTable.Get(13076));
            lengthText.Transforms = lengthTransforms;
            lengthText.Stroke = new SvgColourServer(Color.Blue);
            lengthText.FontSize = 35f;
            lengthText.TextAnchor = SvgTextAnchor.Start;
            svgDoc.Children.Add(lengthText);

            SvgTransformCollection widthTransforms = new SvgTransformCollection();
            widthTransforms.Add(new SvgTranslate(bounds.X + 30f, bounds.Y + 30f));
            // The translate comes before the rotate, so the width label is turned -90 degrees
            // about its own anchor point. With TextAnchor End, it ends at that point.
            widthTransforms.Add(new SvgRotate(-90f));
            SvgText widthText = new SvgText();
            widthText.Text = float.Parse(svgDoc.CustomAttributes[StringTable.Get(12960)]).ToString(StringTable.Get(13076));
            widthText.Transforms = widthTransforms;
            widthText.Stroke = new SvgColourServer(Color.Blue);
            widthText.FontSize = 35f;
            widthText.TextAnchor = SvgTextAnchor.End;
            svgDoc.Children.Add(widthText);
        }
    }

}
