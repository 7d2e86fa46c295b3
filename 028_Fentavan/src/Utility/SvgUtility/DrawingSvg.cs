/*
 * Builds an SVG document from a list of cutting headers, drawing each header's contour as a white
 * polygon with a black outline. The constructor creates fresh SVG objects and then passes each
 * header, in list order, to the polygon builder. The offset fields are shared between those calls
 * and grow with every header, so list order decides where each shape lands. A separate title
 * routine writes board-level attributes onto the document root and adds text labels placed from
 * the document's current bounds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Fentavan.DataCutritePartner.Model;
using Fentavan.DataCutritePartner.Enums;

using Svg;
using Svg.Transforms;
using Fentavan.DataCutritePartner.Entity.Enums;
using Core.Text;

namespace Utility.SvgUtility
{
    /// <summary>
    /// Holds one SVG document per instance, so the contents depend on the header list given to the
    /// constructor.
    /// </summary>
    public class DrawingSvg
    {
        public SvgDocument svgDoc; //最终画图svg
        SvgPath ellipse;
        SvgPolygon poly;
        SvgRectangle titleBackGroudsRect;
        SvgGroup titleGroup;


        /// <summary>
        /// Both offsets start at zero and only ever grow, by one header's size plus a 50-unit gap
        /// per header.
        /// </summary>
        float offset_x;//每多一张digits增量
        float offset_y;//每多一张digits增量

        /// <summary>
        /// 夹锯切转换svg函数
        /// </summary>
        /// <param name="HeaderList"></param>
        public DrawingSvg(List<CuttingHeaderInfo> HeaderList)
        {
            // Must run before the loop, because the polygon builder adds children to svgDoc.
            InitSvg();

            foreach (CuttingHeaderInfo a in HeaderList)
            {
                ExtractConvertElementFromData(a);
            }
        }

        private void InitSvg()
        {
            svgDoc = new SvgDocument();
            ellipse = new SvgPath();
            poly = new SvgPolygon();
            titleBackGroudsRect = new SvgRectangle();
            titleGroup = new SvgGroup();
        }

        /// <summary>
        /// Turns one header into a polygon, adds it to the document and then advances the shared
        /// offsets for the next header.
        /// </summary>
        private void ExtractConvertElementFromData(CuttingHeaderInfo a)
        {
            List<ContourInfo> contourList = a.ContourList;
            float num = a.Size_X;
            float num2 = a.Size_Y;

            // A new polygon is created per header, so earlier polygons stay in the document
            // unchanged.
            poly = new SvgPolygon();
            poly.CustomAttributes[SCHEMA.INDEX] = a.SawIndex.ToString();
            // The UPI is set the same way in both branches; only the fixed JIEJU value depends on
            // whether the grain type is None.
            if (a.GrainType == GrainType.None)
            {
                poly.CustomAttributes[SCHEMA.UPI] = a.UPI;
                poly.CustomAttributes[SCHEMA.JIEJU] = "C1F15E82A6D8DE1ECAC31645E2E459158";
            }
            else
            {
                poly.CustomAttributes[SCHEMA.UPI] = a.UPI;
                poly.CustomAttributes[SCHEMA.JIEJU] = "CPE93B04EC5F29B0D9C81645E2E458615";
            }

            poly.ID = a.UPI;
            poly.Fill = new SvgColourServer(Color.White);
            poly.Stroke = new SvgColourServer(Color.Black);
            poly.StrokeMiterLimit = 10f;
            poly.SpaceHandling = XmlSpaceHandling.Preserve;

            SvgPointCollection svgPointCollection = new SvgPointCollection();
            foreach (ContourInfo item in contourList)
            {
                // Only each contour's start point is used, and the larger of the two offsets
                // shifts both axes, so successive shapes step along a diagonal. For example, after
                // a first header of 1000 by 600 the offsets are 1050 and 650, so the second shape
                // moves by 1050 on both X and Y.
                SvgPoint svgPoint = new SvgPoint(item.PointStart_X + Math.Max(offset_x, offset_y), item.PointStart_Y + Math.Max(offset_x, offset_y));
                // The point collection is a flat list, so X and Y are added as consecutive
                // entries.
                svgPointCollection.Add(svgPoint.X);
                svgPointCollection.Add(svgPoint.Y);
            }

            poly.Points = svgPointCollection;

            svgDoc.Children.Add(poly);

            // Advancing after drawing leaves the first header at its own coordinates with no
            // shift.
            offset_x += num + 50f;
            offset_y += num2 + 50f;
        }

        /// <summary>
        /// Writes board attributes onto the document root and adds three blue labels: the board
        /// number, the cut width and the cut height.
        /// </summary>
        private void CreateTitle(CuttingHeaderInfo a)
        {
            float num = a.W;
            float num2 = a.H;
            float size_Z = a.Size_Z;
            double minSide = Math.Min(a.W, a.H);
            int fontSize;
            // The cast happens before the integer division, and the size never falls below 35. For
            // example, sides 300 and 150 give 150 / 3 = 50, while a shorter side of 90 gives 30,
            // which becomes 35.
            if ((int)minSide / 3 > 35)
            {
                fontSize = (int)minSide / 3;
            }
            else
            {
                fontSize = 35;
            }

            // Sizes the root element to 100% in both directions.
            svgDoc.Height = (svgDoc.Width = new SvgUnit(SvgUnitType.Percentage, 100f));

            svgDoc.CustomAttributes["boardNo"] = a.BoardNumber;
            svgDoc.CustomAttributes["图板厚度"] = a.GrainType.ToString();

            // For a rotated board, X and Y are swapped when stored as cut width and height. Every
            // config value other than BoardCutSize takes the default branch and uses Size_X and
            // Size_Y.
            if (a.IsRotate)
            {
                switch (DataPool.ConfigData.BasicConfig.cutSizeType)
                {
                    default:
                        svgDoc.CustomAttributes["图板切Width"] = a.Size_Y.ToString();
                        svgDoc.CustomAttributes["图板切Height"] = a.Size_X.ToString();
                        break;
                    case CutSizeType.BoardCutSize:
                        svgDoc.CustomAttributes["图板切Width"] = a.boardCutSize_Y.ToString();
                        svgDoc.CustomAttributes["图板切Height"] = a.boardCutSize_X.ToString();
                        break;
                }

            }
            else
            {
                switch (DataPool.ConfigData.BasicConfig.cutSizeType)
                {
                    default:
                        svgDoc.CustomAttributes["图板切Width"] = a.Size_X.ToString();
                        svgDoc.CustomAttributes["图板切Height"] = a.Size_Y.ToString();
                        break;
                    case CutSizeType.BoardCutSize:
                        svgDoc.CustomAttributes["图板切Width"] = a.boardCutSize_X.ToString();
                        svgDoc.CustomAttributes["图板切Height"] = a.boardCutSize_Y.ToString();
                        break;
                }
            }

            svgDoc.CustomAttributes["板材厚度"] = size_Z.ToString();
            svgDoc.CustomAttributes["板材原始宽度"] = a.Rohmasse_X.ToString();
            svgDoc.CustomAttributes["板材原始高度"] = a.Rohmasse_Y.ToString();
            svgDoc.CustomAttributes["matCode"] = a.Mat;
            // The stored value is the product of W and H.
            svgDoc.CustomAttributes["opuuid"] = (num * num2).ToString();
            svgDoc.CustomAttributes[StringDecryptor.ReadEmbeddedString(530)] = a.OrderName;
            svgDoc.CustomAttributes["拉诺标识值"] = size_Z.ToString() + "_" + "1_" + "2_" + a.Mat;

            // Bounds are read once, before any label is added, so all three labels are placed
            // relative to the drawn content alone.
            RectangleF bounds = svgDoc.Bounds;
            string text = svgDoc.CustomAttributes["boardNo"];

            SvgTransformCollection svgTransformCollection = new SvgTransformCollection();
            // Centres the board-number label on the bounds.
            svgTransformCollection.Add(new SvgTranslate(bounds.X + bounds.Width / 2f, bounds.Y + bounds.Height / 2f));
            SvgText item = new SvgText
            {
                Text = text,
                Transforms = svgTransformCollection,
                Stroke = new SvgColourServer(Color.Blue),
                FontSize = new SvgUnit((float)fontSize),
                TextAnchor = SvgTextAnchor.Middle
            };
            svgDoc.Children.Add(item);

            // A label on a tall, narrow layout is turned by -90° when the bounds width is no wider
            // than the label itself.
            if (bounds.Height > bounds.Width && bounds.Width <= item.Bounds.Width)
            {
                svgTransformCollection.Add(new SvgRotate(-90f));
            }

            SvgTransformCollection svgTransformCollection2 = new SvgTransformCollection();
            svgTransformCollection2.Add(new SvgTranslate(bounds.X + 35f, bounds.Y + 30f));
            // Parses the stored width back from text, which relies on the value saved above being
            // a float string.
            svgDoc.Children.Add(new SvgText
            {
                Text = float.Parse(svgDoc.CustomAttributes["图板切Width"]).ToString(StringDecryptor.ReadEmbeddedString(578)),
                Transforms = svgTransformCollection2,
                Stroke = new SvgColourServer(Color.Blue),
                FontSize = new SvgUnit(35f),
                TextAnchor = SvgTextAnchor.Start
            });

            SvgTransformCollection svgTransformCollection3 = new SvgTransformCollection();
            svgTransformCollection3.Add(new SvgTranslate(bounds.X + 30f, bounds.Y + 30f));
            // The -90° rotation lays the height label along the left edge, and the end anchor
            // makes the text finish at the translated point.
            svgTransformCollection3.Add(new SvgRotate(-90f));
            svgDoc.Children.Add(new SvgText
            {
                Text = float.Parse(svgDoc.CustomAttributes["图板切Height"]).ToString(StringDecryptor.ReadEmbeddedString(578)),
                Transforms = svgTransformCollection3,
                Stroke = new SvgColourServer(Color.Blue),
                FontSize = new SvgUnit(35f),
                TextAnchor = SvgTextAnchor.End
            });
        }
    }
}
