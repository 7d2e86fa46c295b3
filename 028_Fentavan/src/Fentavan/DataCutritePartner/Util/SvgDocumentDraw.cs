/*
 * Colours a nesting-result SVG and adds labels and saw-cut shapes to it. svgColor walks the groups
 * under the document's first child, and for each path it finds its placement and header by the
 * numeric "bid" attribute. Unless handle mode is set, it moves the header's position into the
 * path's frame by translate and rotate steps, and it always calls setText and setSawCutUnion.
 * Those helpers add text and polygons to the static svgDoc, which svgColor sets first, so they are
 * only meaningful after it. nestPaths is also static and is replaced on each call.
 */
using System.Collections.Generic;
using System;
using Svg;
using Svg.Transforms;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using Fentavan.DataCutritePartner.Data;
using Fentavan.DataCutritePartner.Model;
using Helpers;
namespace Fentavan.DataCutritePartner.Util
{
    public class SvgDocumentDraw
    {
        static SvgDocument svgDoc = new SvgDocument();
        static SvgPaintServer strokeColour = new SvgColourServer(Color.Black);
        static SvgPaintServer gcodeRGB = new SvgColourServer(ColorTranslator.FromHtml("#1982FF"));
        static SvgPaintServer textFillColour = new SvgColourServer(ColorTranslator.FromHtml("#FF0000"));
        static SvgPaintServer fillColour = new SvgColourServer(ColorTranslator.FromHtml("#D7DBE0"));
        static SvgPaintServer unionFillColour = new SvgColourServer(ColorTranslator.FromHtml("#1B9205"));
        static List<NestPath> nestPaths = new List<NestPath>();
        /// <summary>
        /// 为model对象设置颜色返回带有颜色的svg
        /// </summary>
        /// <param name="_svgDoc">原始未上色的svgDoc</param>
        /// <param name="_cutResultHeaders">解析返回的movel结果</param>
        public static SvgDocument svgColor(SvgDocument _svgDoc, int Width, int Height, Dictionary<Placement, CuttingHeaderInfo> _cutResultHeaders, List<NestPath> _nestPaths, bool _isHandleOption)
        {
            // Later helpers append to this shared static, so the caller's document is the one
            // mutated and returned.
            svgDoc = _svgDoc;
            svgDoc.Ppi = 300;
            svgDoc.Width = (System.Single)Width;
            svgDoc.Height = (System.Single)Height;
            //全局默认背景色
            svgDoc.Fill = fillColour;
            // Kept static so path lookups by bid inside the loop use the list for this call.
            nestPaths = _nestPaths;
            //修改svg的颜色
            foreach (SvgElement svgElement in svgDoc.Children)
            {
                // The cast assumes every top-level child is a group; the shapes under it are
                // either rectangles or containers of paths.
                foreach (var svgElementSon in (svgElement as SvgGroup).Children)
                {
                    var idKey = svgElementSon;
                    idKey.Fill = fillColour;
                    // Rectangles only get a black 3-unit outline over the default fill; they carry
                    // no bid and get no labels.
                    if (svgElementSon is SvgRectangle)
                    {
                        idKey.Stroke = strokeColour;
                        idKey.Stroke.StrokeWidth = 3.0f;
                    }
                    else
                    {
                        // Cloned so later steps can read and extend the container's transforms
                        // without touching the element's own list.
                        var containTransformSvg = (SvgTransformCollection)idKey.Transforms.Clone();
                        SvgPath svgPath;
                        CuttingHeaderInfo item;
                        foreach (var svgElementSon2 in idKey.Children)
                        {
                            svgPath = svgElementSon2 as SvgPath;
                            // The path's "bid" text is trimmed and parsed; Convert.ToInt32 throws
                            // FormatException when the text is not an integer.
                            int id = Convert.ToInt32(svgElementSon2.CustomAttributes["bid"].Trim());
                            NestPath nestPath = SvgNestingUtil.getNestPathByBid(id, nestPaths);
                            // With no matching bid, FirstOrDefault yields a default pair, so both
                            // the header and the placement are null.
                            CuttingHeaderInfo cuttingHeaderInfo = _cutResultHeaders.FirstOrDefault(obj => obj.Key.bid == id).Value;
                            Placement placement = _cutResultHeaders.FirstOrDefault(obj => obj.Key.bid == id).Key;
                            item = HeaderUtil.DeepCopy<CuttingHeaderInfo>(cuttingHeaderInfo);

                            svgElementSon2.Stroke = strokeColour;
                            svgElementSon2.StrokeWidth = 3.0f;
                            svgElementSon2.Fill = gcodeRGB;

                            //图片应该是进行了translate变化，部分组件有translate变化，部分没有，暂时没有除法推算其位置是否发生了变化，所以在这里进行判断
                            //如果和_cutResultHeaders对象X,Y有偏移，图片的X,Y要在转动的变化之前
                            if (!_isHandleOption)
                            {
                                // Position is rebuilt from zero out of the container's translates
                                // and the path bounds, then rotated if needed.
                                item.X = 0;
                                item.Y = 0;
                                transformHeadrByRotate(containTransformSvg, svgPath.Bounds, item);
                                transformHeadrByTranslateRotate(containTransformSvg, svgPath.Bounds, item);
                            }

                            setText(item, svgPath, containTransformSvg, nestPath);
                            // Runs once per path, so each path adds its own saw-cut polygons to
                            // the document.
                            setSawCutUnion(placement);
                        }
                    }
                }
                // Only the document's first top-level child is processed; later children keep
                // their colours.
                break;
            }
            return svgDoc;
        }

        /// <summary>
        /// Pairs the two horizontal saw lines and the two vertical ones and fills the band between
        /// each pair.
        /// </summary>
        private static void setSawCutUnion(Placement placement)
        {
            SawCutLine horizontalLine1 = placement.SawCutHorizontalLine1;
            SawCutLine verialLine1 = placement.SawCutVerialLine1;
            SawCutLine horizontalLine2 = placement.SawCutHorizontalLine2;
            SawCutLine verialLine2 = placement.SawCutVerialLine2;
            setSawCutUnion(horizontalLine1, horizontalLine2);
            setSawCutUnion(verialLine1, verialLine2);
        }
        /// <summary>
        /// Line1 runs start to end, then line2 runs end to start, so the four points go round the
        /// band. Example: (0,0)-(100,0) and (0,5)-(100,5) give (0,0),(100,0),(100,5),(0,5).
        /// </summary>
        private static void setSawCutUnion(SawCutLine line1, SawCutLine line2)
        {
            SvgPointCollection svgPointCollection = new SvgPointCollection();
            svgPointCollection.AddRange(getLine(line1));
            svgPointCollection.AddRange(getLineReverse(line2));
            SvgPolygon union = new SvgPolygon
            {
                Points = svgPointCollection
            };
            union.Stroke = new SvgColourServer(Color.Black);
            union.Fill = new SvgColourServer(Color.Black);
            svgDoc.Children.Add(union);
        }
        /// <summary>
        /// Flat list of x,y pairs, in the form SvgPolygon points take.
        /// </summary>
        private static SvgPointCollection getLine(SawCutLine line)
        {
            SvgPointCollection svgPointCollection = new SvgPointCollection();
            svgPointCollection.Add(Convert.ToSingle(line.startPointX));
            svgPointCollection.Add(Convert.ToSingle(line.startPointY));
            svgPointCollection.Add(Convert.ToSingle(line.endPointX));
            svgPointCollection.Add(Convert.ToSingle(line.endPointY));

            return svgPointCollection;
        }
        /// <summary>
        /// The same two points as getLine, in the reverse order.
        /// </summary>
        private static SvgPointCollection getLineReverse(SawCutLine line)
        {
            SvgPointCollection svgPointCollection = new SvgPointCollection();
            svgPointCollection.Add(Convert.ToSingle(line.endPointX));
            svgPointCollection.Add(Convert.ToSingle(line.endPointY));
            svgPointCollection.Add(Convert.ToSingle(line.startPointX));
            svgPointCollection.Add(Convert.ToSingle(line.startPointY));

            return svgPointCollection;
        }
        /// <summary>
        /// 转换坐标系需要进行平移，这样1个图形进行几次平移裁剪出的图像就不是矩型了，需要将headerInfo从应用的坐标系变换到当前svgImage.Bounds这个坐标下，进而取图片
        /// </summary>
        private static void transformHeadrByRotate(SvgTransformCollection svgTransformCollection, RectangleF rfBounds, CuttingHeaderInfo cutHeader)
        {
            // Adds up every translate in the collection and skips other transform types. Example:
            // translates (10,20) and (5,5) with X starting at 0 give X=15 and Y=25.
            foreach (var item in svgTransformCollection)
            {
                if (item is SvgTranslate)
                {
                    SvgTranslate svgTranslate = item as SvgTranslate;
                    cutHeader.X += svgTranslate.X;
                    cutHeader.Y += svgTranslate.Y;
                }
            }

            // Then moves by the path's bounds origin. Continuing, bounds X=3 makes X=18.
            cutHeader.X = cutHeader.X + rfBounds.X;
            cutHeader.Y = cutHeader.Y + rfBounds.Y;
        }
        private static void transformHeadrByTranslateRotate(SvgTransformCollection svgTransformCollection, RectangleF rfBounds, CuttingHeaderInfo headerInfo)
        {
            // Expects the second transform to be an SvgRotate. A zero angle leaves the header as
            // it is.
            if ((svgTransformCollection.ElementAt(1) as SvgRotate).Angle == 0)
            {
                return;
            }
            foreach (var item in svgTransformCollection)
            {
                if (item is SvgRotate)
                {
                    float angleDegress = (item as SvgRotate).Angle;
                    PointF tran;
                    // Radial grain: the position is made relative to the bounds again, shifted by
                    // the rotate offset about the centre, then rotated about the origin.
                    if (headerInfo.Grain == Const.GRAINDIRECTION_RADIAL)
                    {
                        headerInfo.X = headerInfo.X - rfBounds.X;
                        headerInfo.Y = headerInfo.Y - rfBounds.Y;
                        // Pivot is the header position plus half the bounds size.
                        tran = new PointF(headerInfo.X + rfBounds.Width / 2, headerInfo.Y + rfBounds.Height / 2);
                        RectangleF temp = new RectangleF(rfBounds.X + headerInfo.X, rfBounds.Y + headerInfo.Y, headerInfo.W, headerInfo.H);
                        PointF newPoint = RotateSvg.OffesetPointNew(angleDegress, temp, tran);
                        headerInfo.X = newPoint.X;
                        headerInfo.Y = newPoint.Y;
                        PointF originPoint = new PointF(0f, 0f);
                        headerInfo = RotateSvg.TranRotatInitHeaderInfo(headerInfo, angleDegress, originPoint);
                    }
                    else
                    {
                        tran = new PointF(headerInfo.X + rfBounds.Width / 2, headerInfo.Y + rfBounds.Height / 2);
                        PointF finalTran = new PointF(rfBounds.Width / 2, rfBounds.Height / 2);
                        // With no rotation of its own, the header turns about tran and then about
                        // the bounds centre.
                        if (headerInfo.rotate == 0)
                        {
                            headerInfo = RotateSvg.TranRotateSvg(headerInfo, angleDegress, tran);
                            headerInfo = RotateSvg.TranRotateHeaderInfo(headerInfo, angleDegress, finalTran);
                        }
                        else
                        {
                            // When the header is already rotated, it turns by its own angle first
                            // and then by the rest. Example: angle 90 and rotate 30 turn by 30,
                            // then by 60, both about finalTran, after rotate is cleared.
                            float tempAngle = angleDegress - headerInfo.rotate;
                            float headerRotate = headerInfo.rotate;
                            headerInfo.rotate = 0;
                            headerInfo = RotateSvg.TranRotateHeaderInfo(headerInfo, headerRotate, finalTran);
                            headerInfo = RotateSvg.TranRotateHeaderInfo(headerInfo, tempAngle, finalTran);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds three labels: the board number at the shape's centre of gravity, and the width and
        /// height in two-decimal form near a chosen corner.
        /// </summary>
        private static void setText(CuttingHeaderInfo item, SvgPath svgPath, SvgTransformCollection containTransformSvg, NestPath nestPath)
        {
            double minLength = GeometryUtil.GetMinLength(nestPath);
            // Font size is minLength/2.5 with a floor of 35. Example: minLength 200 gives 80;
            // minLength 50 gives 20, so 35 is used.
            int fontSize = Convert.ToInt32((minLength / 2.5) > 35 ? (minLength / 2.5) : 35);

            // From here the path's bid attribute holds the board number, which becomes the first
            // label's text.
            svgPath.CustomAttributes["bid"] = item.BoardNumber;

            // Rotated parts swap the sizes, so the width label shows Size_Y and the height label
            // shows Size_X.
            if (item.IsRotate)
            {
                svgPath.CustomAttributes["width"] = item.Size_Y.ToString();
                svgPath.CustomAttributes["height"] = item.Size_X.ToString();
            }
            else
            {
                svgPath.CustomAttributes["width"] = item.Size_X.ToString();
                svgPath.CustomAttributes["height"] = item.Size_Y.ToString();
            }

            RectangleF rf = svgPath.Bounds;
            Fentavan.DataCutritePartner.Data.Segment redPoint = GeometryUtil.getCenterOfGravityPoint(nestPath.getSegments());
            // The threshold is 30, so the choice depends on whether any contour start lies within
            // 30 units of the origin.
            bool isDysomorphism = IsDysomorphism(item, 30);
            string sortNo = svgPath.CustomAttributes["bid"];
            SvgTransformCollection redPointSvg = (SvgTransformCollection)containTransformSvg.Clone();
            float redPointX = Convert.ToSingle(redPoint.getX());
            float redPointY = Convert.ToSingle(redPoint.getY());
            // The centre-of-gravity point is appended after the container transforms, so the text
            // lands at that point in the container's frame.
            redPointSvg.Add(new SvgTranslate(redPointX, redPointY));
            SvgText svgText = new SvgText
            {
                Text = sortNo,
                Transforms = redPointSvg,
                Stroke = textFillColour,
                Fill = textFillColour,
                FontSize = fontSize,
                TextAnchor = SvgTextAnchor.Middle
            };
            svgDoc.Children.Add(svgText);
            // The number's bounds are read after it joins the document. If the shape is taller
            // than wide and the number is at least as wide as the shape, a -90 rotation is added
            // to its transform list.
            if (rf.Height > rf.Width && rf.Width <= svgText.Bounds.Width)
            {
                redPointSvg.Add(new SvgRotate(-90));
            }

            // Odd-shaped parts label from the centre-of-gravity point, and others from the
            // top-left of the path bounds.
            float textX = isDysomorphism ? redPointX : rf.X;
            float textY = isDysomorphism ? redPointY : rf.Y;

            SvgTransformCollection awayTransformSvg = (SvgTransformCollection)containTransformSvg.Clone();
            awayTransformSvg.Add(new SvgTranslate(textX + 35f, textY + 30));
            SvgElementCollection svgElementCollection = svgDoc.Children;
            SvgText svgText2 = new SvgText
            {
                Text = float.Parse(svgPath.CustomAttributes["width"]).ToString("0.00"),
                Transforms = awayTransformSvg,
                Stroke = textFillColour,
                Fill = textFillColour,
                FontSize = 35,
                TextAnchor = SvgTextAnchor.Start
            };
            svgElementCollection.Add(svgText2);

            //带有逆时针90度
            SvgTransformCollection translateRotateAngle = (SvgTransformCollection)containTransformSvg.Clone();
            // Offset 30 rather than 35, with a counter-clockwise quarter turn, so the height label
            // runs upward along the left edge. End anchoring makes it finish at the anchor point.
            translateRotateAngle.Add(new SvgTranslate(textX + 30f, textY + 30));
            translateRotateAngle.Add(new SvgRotate(-90));
            SvgElementCollection translateRotateAngleChildren = svgDoc.Children;
            SvgText translateRotateAngleText = new SvgText
            {
                Text = float.Parse(svgPath.CustomAttributes["height"]).ToString("0.00"),
                Transforms = translateRotateAngle,
                Stroke = textFillColour,
                Fill = textFillColour,
                FontSize = 35,
                TextAnchor = SvgTextAnchor.End
            };
            translateRotateAngleChildren.Add(translateRotateAngleText);
        }
        /// <summary>
        /// Returns true unless some contour's start point lies within MinValue of the origin, and
        /// the boundary counts as within. Uses squared distances, so there is no square root. An
        /// empty ContourList returns true.
        /// </summary>
        public static bool IsDysomorphism(CuttingHeaderInfo Header, double MinValue)
        {
            bool result = true;
            double num2 = MinValue * MinValue;
            foreach (ContourInfo contourInfo in Header.ContourList)
            {
                double x = contourInfo.PointStart_X;
                double y = contourInfo.PointStart_Y;
                // Example: MinValue 30 gives 900. A start of (20,20) gives 800, which is not above
                // 900, so the result is false.
                double num = x * x + y * y;
                if (num2 >= num)
                {
                    result = false;
                }
            }
            return result;
        }
    }
}
