/*
 * Restyles an SVG nesting layout built elsewhere, then adds part labels and saw-cut shapes on top
 * of it. svgColor is the entry point. It stores the caller's document and nest paths in static
 * fields and walks the parts in the first group. For each part it looks up the placement and
 * header info through the bid attribute. For automatic layouts it rebuilds the label position from
 * the path bounds and transforms, translation first and then rotation. Finally it hands off to the
 * label and saw-cut drawers. All helpers append to whichever document the latest svgColor call
 * stored.
 */
using NestingLibPort.Data;
using NestingLibPort.Model;
using Svg;
using Svg.Transforms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;

namespace NestingLibPort.Util
{
    /// <summary>
    /// 排版svg图绘制辅助类
    /// </summary>
    public class SvgDocumentDraw
    {
       /// <summary>
       /// Replaced on every svgColor call; every label and saw-cut polygon is appended to this
       /// document's root.
       /// </summary>
       private static SvgDocument svgDoc = new SvgDocument();
        /// <summary>
        /// Shared paint used for the stroke of rectangles and part outlines.
        /// </summary>
        private static SvgPaintServer textColor = new SvgColourServer(Color.Black);
        private static SvgPaintServer textFrameColor = new SvgColourServer(ColorTranslator.FromHtml(""));

        private static SvgPaintServer imageBackgroundColor = new SvgColourServer(ColorTranslator.FromHtml(""));
        /// <summary>
        /// Fill given to the document and to every direct child of the first group.
        /// </summary>
        private static SvgPaintServer textBackgroundColor = new SvgColourServer(ColorTranslator.FromHtml(""));
        /// <summary>
        /// Used as both stroke and fill of every label text.
        /// </summary>
        private static SvgPaintServer labelTextColor = new SvgColourServer(ColorTranslator.FromHtml(""));
        /// <summary>
        /// Replaced by svgColor and searched by bid to find each part's outline.
        /// </summary>
        private static List<NestPath> nestPathlist = new List<NestPath>();


        /// <summary>
        /// 绘制切割信息标签
        /// </summary>
        /// <param name="_svgDoc">svg绘图文档对象</param>
        /// <param name="Width">宽</param>
        /// <param name="Height">高</param>
        /// <param name="_cutResultHeaders">切割零件信息和切割道次信息</param>
        /// <param name="_nestPaths">原始排版路径算法数据</param>
        /// <param name="_isHandleOption">是否手动排版</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SvgDocument svgColor(SvgDocument _svgDoc,int Width,int Height, Dictionary<Placement, CuttingHeaderInfo> _cutResultHeaders, List<NestPath> _nestPaths,bool _isHandleOption)
        {
            // The caller's document is modified in place, and the same instance is returned.
            svgDoc = _svgDoc;
            svgDoc.Ppi = 300;
            svgDoc.Width = (float)Width;
            svgDoc.Height = (float)Height;
            svgDoc.Fill = textBackgroundColor;
            nestPathlist = _nestPaths;
            // The explicit SvgGroup loop variable makes foreach cast each child, so a first child
            // of another type throws InvalidCastException.
            foreach (SvgGroup svgElement in svgDoc.Children)
            {
                foreach (var item1 in svgElement.Children)
                {
                    var item = item1;
                    item.Fill = textBackgroundColor;
                    // Rectangles only get an outline and skip all label and saw-cut work.
                    if (item is SvgRectangle)
                    {
                        item.Stroke = textColor;
                        item.Stroke.StrokeWidth = 3;
                        continue;
                    }
                    // Cloned once per item and shared by all its child paths. The translate and
                    // rotate helpers only read it, and DrawHeadrInfo clones it again before
                    // appending, so each child sees the same list.
                    var transformCollection = (SvgTransformCollection)item.Transforms.Clone();
                    foreach (var child in item.Children)
                    {
                        // Non-numeric bid text makes Convert.ToInt32 throw FormatException.
                        int bid = Convert.ToInt32(child.CustomAttributes[SvgCustomAttributes.BID].Trim());//匹配板件的bid
                        NestPath nestPath = SvgNestingUtil.getNestPathByBid(bid, nestPathlist);//根据bid获取板路径数据
                        SvgPath svgPath = (SvgPath)child;
                        // Linear scan over the dictionary. When no key has this bid,
                        // FirstOrDefault yields a default pair, so both Value here and Key below
                        // are null.
                        CuttingHeaderInfo outduLi = _cutResultHeaders.Where(p => p.Key.bid == bid).FirstOrDefault().Value; //取得当前的板件信息
                        Placement placement = _cutResultHeaders.Where(p => p.Key.bid == bid).FirstOrDefault().Key;//取得当前的切割信息
                        // Later steps overwrite X, Y and rotate only on the object DeepCopy
                        // returns.
                        CuttingHeaderInfo cloneHeaderInfo = ObjectCopyHelper.DeepCopy<CuttingHeaderInfo>(outduLi);//深拷贝一个对象

                        child.Stroke = textColor;
                        child.StrokeWidth = 3;
                        child.Fill = textFrameColor;
                        // In automatic layout the position is rebuilt from zero, and the order
                        // matters because RotateAixs reads the X and Y that TranslateAxislocal
                        // produced. In manual layout the copied X and Y are kept as they are.
                        if (!_isHandleOption)
                        { //零件不是手动排版
                            cloneHeaderInfo.X = 0;
                            cloneHeaderInfo.Y = 0;
                            TranslateAxislocal(transformCollection, svgPath.Bounds, cloneHeaderInfo); //平移偏移
                            RotateAixs(transformCollection, svgPath.Bounds, cloneHeaderInfo); //旋转偏移
                        }
                        DrawHeadrInfo(cloneHeaderInfo, svgPath, transformCollection, nestPath);
                        // Runs once per child path, so saw-cut polygons are added for each part
                        // placed.
                        DrawSawcutLineInfo(placement);

                    }
                }
                break;
            }
            return svgDoc;
        }
        /// <summary>
        /// 绘制锯切辅助线
        /// </summary>
        /// <param name="_placement"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void DrawSawcutLineInfo(Placement _placement)
        {
           
            // The horizontal pair becomes one filled polygon and the vertical pair another.
            SawCutLine sawcutHorizontalLine1 = _placement.SawCutHorizontalLine1;
            SawCutLine sawcutVerialLine1 = _placement.SawCutVerialLine1;


            SawCutLine sawcutHorizontalLine2 = _placement.SawCutHorizontalLine2;

            SawCutLine sawcutVerialLine2 = _placement.SawCutVerialLine2;
            DrawSawUtileEX(sawcutHorizontalLine1, sawcutHorizontalLine2);
            DrawSawUtileEX(sawcutVerialLine1, sawcutVerialLine2);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void DrawSawUtileEX(SawCutLine sawCutLine1, SawCutLine sawCutLine2)
        {
            SvgPointCollection svgPointCollection = new SvgPointCollection();
            svgPointCollection.AddRange(DrawSawUtile(sawCutLine1));
            svgPointCollection.AddRange(DrawSawUtile2(sawCutLine2));
            SvgPolygon svgPolygon = new SvgPolygon();
            svgPolygon.Points = svgPointCollection;
            svgPolygon.Stroke = new SvgColourServer(Color.Black);
            svgPolygon.Fill = new SvgColourServer(Color.Black);

            // Added to the document root, not to the group, so the group's transforms do not apply
            // to it.
            svgDoc.Children.Add(svgPolygon);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static SvgPointCollection DrawSawUtile(SawCutLine sawcutLine)
        {
            // The collection is a flat list alternating x and y, so each call contributes two
            // points.
            SvgPointCollection svgPoints = new SvgPointCollection();
            svgPoints.Add((float)sawcutLine.startPointX);
            svgPoints.Add((float)sawcutLine.startPointY);
            svgPoints.Add((float)sawcutLine.endPointX);
            svgPoints.Add((float)sawcutLine.endPointY);
            return svgPoints;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static SvgPointCollection DrawSawUtile2(SawCutLine sawcutLine)
         {
            // Same as DrawSawUtile but with the end point first, which keeps the polygon outline
            // from crossing itself.
            SvgPointCollection svgPoints = new SvgPointCollection();
            svgPoints.Add((float)sawcutLine.endPointX);
            svgPoints.Add((float)sawcutLine.endPointY);
            svgPoints.Add((float)sawcutLine.startPointX);
            svgPoints.Add((float)sawcutLine.startPointY);
            return svgPoints;
        }
        /// <summary>
        /// 拆分平移坐标
        /// </summary>
        /// <param name="transformCollection"></param>
        /// <param name="rectangleF"></param>
        /// <param name="headerInfo"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void TranslateAxislocal(SvgTransformCollection transformCollection, RectangleF rectangleF, CuttingHeaderInfo headerInfo)
        {
            // The result is the bounds offset plus the sum of every SvgTranslate in the list.
            // Starting from 0,0 with bounds at (10,20) and translate(100,50), it gives X=110 and
            // Y=70.
            headerInfo.Y += rectangleF.Y;
            foreach (var item in transformCollection)
            {
                // The break makes this while act as an if, and further translates keep
                // accumulating.
                while (item is SvgTranslate) //处理获取平移矩阵
                {
                    var svgTranslate = item as SvgTranslate;
                    headerInfo.X += svgTranslate.X;
                    headerInfo.Y += svgTranslate.Y;
                    break;
                }
            }

            headerInfo.X += rectangleF.X;

        }
        /// <summary>
        /// 拆分旋转矩阵坐标变化公共算法
        /// </summary>
        /// <param name="transformCollection">svg图平移旋转缩放集合</param>
        /// <param name="rectangleF">svg图尺寸大小对象用来计算边框长宽</param>
        /// <param name="headerInfo">原始绘制标签板件信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RotateAixs(SvgTransformCollection transformCollection, RectangleF rectangleF, CuttingHeaderInfo headerInfo)
        {
            // Requires at least two transforms with an SvgRotate second. An angle of 0 there skips
            // all rotation handling.
            var svgRotate = transformCollection.ElementAt(1) as SvgRotate;
            if (svgRotate.Angle == 0)
            {
                return;
            }

            foreach (var item in transformCollection)
            {
                // The break below leaves only this while, so the foreach goes on and would handle
                // any later SvgRotate too.
                while (item is SvgRotate)//处理旋转矩阵
                {
                    var rotate = item as SvgRotate;

                    // Grain "Top" case: the bounds offset added during translation is removed
                    // first. The centre is built from the translate sum plus half the bounds size,
                    // and the offset returned by OffesetPointNew replaces X and Y before the
                    // origin-based header rotation.
                    if (headerInfo.Grain == "Top")
                    {
                        headerInfo.X = headerInfo.X - rectangleF.X;
                        headerInfo.Y = headerInfo.Y - rectangleF.Y;
                        PointF oldPoint3 = new PointF(headerInfo.X + rectangleF.Width / 2, headerInfo.Y + rectangleF.Height / 2);   //旋转中心坐标
                        var rectangleF2 = new RectangleF(rectangleF.X + headerInfo.X, rectangleF.Y + headerInfo.Y, headerInfo.W, headerInfo.H); //svg外接图形domain
                        PointF move = RotateSvg.OffesetPointNew(rotate.Angle, rectangleF2, oldPoint3); //绕旋转中心旋转角度后的偏差
                        headerInfo.X = move.X; //补差ok
                        headerInfo.Y = move.Y; //補差ok
                        PointF TorPoint = new PointF(0, 0);
                        headerInfo = RotateSvg.TranRotatInitHeaderInfo(headerInfo, rotate.Angle, TorPoint);
                        break;
                    }

                    PointF oldPoint =
            new PointF(headerInfo.X + rectangleF.Width / 2, headerInfo.Y + rectangleF.Height / 2);

                    // An unrotated header is rotated about the shifted centre, then about the
                    // half-size centre of the bounds.
                    if (headerInfo.rotate == 0)
                    {
                        headerInfo = RotateSvg.TranRotateSvg(headerInfo, rotate.Angle, oldPoint);  //绕原点旋转
                        PointF centerPoint = new PointF(rectangleF.Width / 2, rectangleF.Height / 2);  //旋转中心坐标
                        headerInfo = RotateSvg.TranRotateHeaderInfo(headerInfo, rotate.Angle, centerPoint);
                    }
                    else
                    {
                        // An already rotated header is reset to 0 and turned in two steps: first
                        // its own angle, then the remainder. With a transform of 90 and a header
                        // rotate of 30, that is 30 and then 60.
                        float angle1 = rotate.Angle - headerInfo.rotate;
                        float angle = headerInfo.rotate;
                        PointF centerPoint = new PointF(rectangleF.Width / 2, rectangleF.Height / 2);  //旋转中心坐标
                        headerInfo.rotate = 0;  //清除旋转角度恢复为初态
                        headerInfo = RotateSvg.TranRotateHeaderInfo(headerInfo, angle, centerPoint);
                        headerInfo = RotateSvg.TranRotateHeaderInfo(headerInfo, angle1, centerPoint);
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// 绘制板件标签
        /// </summary>
        /// <param name="headerInfo"></param>
        /// <param name="svgPath"></param>
        /// <param name="c"></param>
        /// <param name="nestPath"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void DrawHeadrInfo(CuttingHeaderInfo headerInfo, SvgPath svgPath, SvgTransformCollection c, NestPath nestPath)
        {
            svgPath.CustomAttributes[SvgCustomAttributes.ID] = headerInfo.BoardNumber; //板件id
            // When IsRotate is true, Height takes Size_Y and Width takes Size_X. Otherwise the two
            // are swapped. The size labels below read these attributes back.
            if (headerInfo.IsRotate)
            {
                svgPath.CustomAttributes[SvgCustomAttributes.Height] = headerInfo.Size_Y.ToString();
                svgPath.CustomAttributes[SvgCustomAttributes.Width] = headerInfo.Size_X.ToString();  
            }
            else
            {
                svgPath.CustomAttributes[SvgCustomAttributes.Height] = headerInfo.Size_X.ToString();
                svgPath.CustomAttributes[SvgCustomAttributes.Width] = headerInfo.Size_Y.ToString();
                //宽高数据

            }
            RectangleF rectangleF = svgPath.Bounds;      //尺寸


            List<Segment> segments = nestPath.getSegments();      //当前板在页面呈现的轮廓线

            // The font size is minLength/2.5 with a floor of 35, rounded by Convert.ToInt32. For
            // example, 200 gives 80, while 50 gives 20 and so uses 35.
            double minLength = GeometryUtil.GetMinLength(nestPath); //最小边数值



            int _size = Convert.ToInt32(minLength / 2.5 > 35 ? minLength / 2.5 : 35);  //当前板最小值边/2.5 数值
            Segment centerOfGravityPoint = GeometryUtil.getCenterOfGravityPoint(segments);//   计算中心点坐标


            // Chooses whether the size labels sit beside the centroid or at the bounds' top-left
            // corner.
            bool isDysomorphism = IsDysomorphism(headerInfo, 30);//  判断是否需要翻倒

            // Reads back the board number written at the top of this method.
            string sText = svgPath.CustomAttributes[SvgCustomAttributes.ID];  //重心当做是板的内法点
            SvgTransformCollection transformCollection = (SvgTransformCollection)c.Clone();



            float x = Convert.ToSingle(centerOfGravityPoint.getX());
            float y = Convert.ToSingle(centerOfGravityPoint.getY());

            //以下部分是和序号排版相关
            SvgText svgText = new SvgText();

            // The translate is appended after the cloned group transforms, so the label is
            // positioned at the centroid inside the group's coordinate space.
            transformCollection.Add(new SvgTranslate(x, y));

            svgText.Text = sText;
            svgText.Transforms = transformCollection;
            svgText.Stroke = labelTextColor;
            svgText.Fill = labelTextColor;
            svgText.FontSize = _size;
            svgText.TextAnchor = SvgTextAnchor.Middle;
            svgDoc.Children.Add(svgText);

            // Checked after the text joins the document, so its bounds are known. A tall part
            // whose width does not exceed the text width gets a -90 rotation appended after the
            // centroid translate.
            if (rectangleF.Height > rectangleF.Width)//每个板的高大于宽
            {
                if (rectangleF.Width <= svgText.Bounds.Width)
                {
                    transformCollection.Add(new SvgRotate(-90));
                }
            }
            if (isDysomorphism)//鞋型判断
            {
                SvgTransformCollection transformCollection2 = (SvgTransformCollection)c.Clone();//拷贝一个相同的
                // The height label starts at a fixed offset from the centroid. The width label is
                // rotated -90 and anchored at its end, so the two read at right angles.
                transformCollection2.Add(new SvgTranslate(x + 35, y + 30));

                SvgText svgText2 = new SvgText();
                // The "f0" format rounds the parsed size to a whole number.
                svgText2.Text = float.Parse(svgPath.CustomAttributes[SvgCustomAttributes.Height]).ToString("f0");
                svgText2.Transforms = transformCollection2;
                svgText2.Stroke = labelTextColor;
                svgText2.Fill = labelTextColor;
                svgText2.FontSize = 35;
                svgText2.TextAnchor = SvgTextAnchor.Start;
                svgDoc.Children.Add(svgText2);

                SvgTransformCollection transformCollection3 = (SvgTransformCollection)c.Clone();
                transformCollection3.Add(new SvgTranslate(x + 30, y + 30));
                transformCollection3.Add(new SvgRotate(-90));

                SvgText svgText3 = new SvgText();
                svgText3.Text = float.Parse(svgPath.CustomAttributes[SvgCustomAttributes.Width]).ToString("f0");
                svgText3.Transforms = transformCollection3;
                svgText3.Stroke = labelTextColor;
                svgText3.Fill = labelTextColor;
                svgText3.FontSize = 35;
                svgText3.TextAnchor = SvgTextAnchor.End;
                svgDoc.Children.Add(svgText3);
            }
            else
            {
                // Same pair of size labels, but anchored at offsets from the path bounds' top-left
                // corner instead of the centroid.
                SvgTransformCollection transformCollection4 = (SvgTransformCollection)c.Clone();
                transformCollection4.Add(new SvgTranslate(rectangleF.X + 35, rectangleF.Y + 30));

                SvgText svgText1 = new SvgText { Text = float.Parse(svgPath.CustomAttributes[SvgCustomAttributes.Height]).ToString("f0"), Transforms = transformCollection4, Stroke = labelTextColor, Fill = labelTextColor, FontSize = 35, TextAnchor = SvgTextAnchor.Start };
                svgDoc.Children.Add(svgText1);

                SvgTransformCollection transformCollection5 = (SvgTransformCollection)c.Clone();
                transformCollection5.Add(new SvgTranslate(rectangleF.X + 30, rectangleF.Y + 30));
                transformCollection5.Add(new SvgRotate(-90));

                SvgText svgText5 = new SvgText();
                svgText5.Text = float.Parse(svgPath.CustomAttributes[SvgCustomAttributes.Width]).ToString("f0");
                svgText5.Transforms = transformCollection5;
                svgText5.Stroke = labelTextColor;
                svgText5.Fill = labelTextColor;
                svgText5.FontSize = 35;
                svgText5.TextAnchor = SvgTextAnchor.End;
                svgDoc.Children.Add(svgText5);
            }
        }
        /// <summary>
        /// 根据标签宽+高与板件的实际宽判断是否需要翻倒
        /// </summary>
        /// <param name="Header"></param>
        /// <param name="MinValue"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDysomorphism(CuttingHeaderInfo Header, double MinValue)
        {
            // Returns false as soon as any contour start point lies within MinValue of the origin,
            // boundary included. Squared values avoid a square root: with MinValue 30, point
            // (18,24) gives 324+576=900, which is not above 900, so the result is false. An empty
            // ContourList returns true.
            bool IsTrue = true;
            double all = MinValue * MinValue;  //判断鞋型的合格
            foreach (ContourInfo contour in Header.ContourList)
            {
                double aa = Math.Pow(contour.PointStart_X, 2);
                double bb = Math.Pow(contour.PointStart_Y, 2);
                if (all >= (aa + bb))
                {
                    IsTrue = false;
                    break;
                }
            }
            return IsTrue;
        }
    }
}
