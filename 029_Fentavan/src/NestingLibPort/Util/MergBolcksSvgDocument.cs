/*
 * Builds SVG drawings of a cut panel, either from a saw-tree block result or from a layout mode.
 * Each public entry point creates a document sized to the panel and adds elements in a fixed
 * order: a full-size background rectangle, then one filled rectangle with two text labels per
 * contained part, then one black kerf band per block, so later elements paint over earlier ones.
 * Part rectangles are coloured by kind: remnant, re-cut block (tree path only, flagged first by a
 * recursive pass over cut levels) or ordinary part. Paint servers and a grain filter live in
 * static fields set by the static constructor, and the grain filter is overwritten by each
 * tree-result call.
 */
using Newtonsoft.Json;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using Svg;
using Svg.FilterEffects;
using Svg.Transforms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using NestingLibPort.Data;

namespace NestingLibPort.Util
{
    public class MergBolcksSvgDocument
    {
        public SvgDocument svgDoc;

        /// <summary>
        /// Entry point for a saw-tree result; _sawRadius sets both the kerf offset and the kerf
        /// stroke width, and _grain decides whether remnant rectangles are drawn with width and
        /// height swapped.
        /// </summary>
        public static SvgDocument drawBolckResultSVG(SawTreeBlockResult _SawBlockResult, decimal _sawRadius, string _grain = "")
        {
            var width = (float)_SawBlockResult.HorizontalValue;
            var height = (float)_SawBlockResult.VerticalValue;

            // grain is static, so this value is what DrawContainRectResult reads below, and it
            // stays in place for every later call until this overload runs again; all callers
            // share it.
            grain = _grain;

            var doc = new SvgDocument();
            doc.Ppi = 300;
            // Document size is taken straight from the block's dimensions in the same units, e.g.
            // a 2440 by 1220 block gives a 2440 by 1220 document.
            doc.Width = width;
            doc.Height = height;
            doc.Fill = MFillBackGroundColor;

            // 绘制最外面的大图
            DrawOutsiteSvgDocument(_SawBlockResult, doc, _sawRadius);

            // 绘制内嵌的小块
            DrawContainRectResult(_SawBlockResult, doc, _sawRadius);


            // 绘制刀道
            DrawSawCutLines(_SawBlockResult, doc, _sawRadius);

            // At this point the children are in paint order: background first, then parts with
            // their labels, then kerf bands on top.
            return doc;
        }


        /// <summary>
        /// Same three drawing steps for a layout mode, but parts are read from rectSize, no re-cut
        /// pass is run and the static grain filter is neither set nor read.
        /// </summary>
        public static SvgDocument drawBolckResultSVG(LayOutMode _layoutMode, decimal _sawRadius)
        {
            var width = (float)_layoutMode.HorizontalValue;
            var height = (float)_layoutMode.VerticalValue;

            var doc = new SvgDocument();
            doc.Ppi = 300;
            doc.Width = width;
            doc.Height = height;
            doc.Fill = MFillBackGroundColor;

            // 绘制最外面的大图
            DrawLayoutOutsiteSvgDocument(_layoutMode, doc, _sawRadius);

            // 绘制内嵌的小块
            DrawLayoutContainSvgDocument(_layoutMode, doc, _sawRadius);

            // 绘制刀道
            DrawLayoutSawCutLines(_layoutMode, doc, _sawRadius);

            return doc;
        }

        /// <summary>
        /// 根据子布局块获取刀路线
        /// </summary>
        private static void DrawLayoutSawCutLines(LayOutMode _sawTreeBlockResult, SvgDocument _doc, decimal _sawRadius)
        {
            // One kerf per layout mode that CollectLayOutModes returns; TopButton modes get a
            // horizontal band under them, every other style a vertical band to their right.
            foreach (var containBolck in SawBolckResultUtil.CollectLayOutModes(_sawTreeBlockResult))
            {
                // Any style other than TopButton draws a vertical kerf.
                if (containBolck.cutDirectStyle == Enums.CutDirectStyle.TopButton)
                {
                    // 绘制下方的横向刀道
                    var pointStart = containBolck.Postition; //矩形开始平移的坐标
                    // The band centre sits half a radius past the bottom edge, e.g. Postition
                    // (100, 50), VerticalValue 300 and radius 4 give y = 352, running from x = 100
                    // to 100 + HorizontalValue.
                    var leftBottomPoint = new PointF(pointStart.X, pointStart.Y + (float)containBolck.VerticalValue + (float)_sawRadius / 2); // 左下角顶字点
                    DrawLineToSvg(new SawCutLine()
                    {
                        startPointX = (decimal)leftBottomPoint.X,
                        startPointY = (decimal)leftBottomPoint.Y,
                        endPointX = (decimal)leftBottomPoint.X + containBolck.HorizontalValue,
                        endPointY = (decimal)leftBottomPoint.Y
                    }, _doc, _sawRadius);
                }
                else
                {
                    // 绘制竖的右方中线，刀路
                    var pointStart = containBolck.Postition; //矩形开始平移的坐标
                    // Mirror of the horizontal case: Postition (100, 50), HorizontalValue 500 and
                    // radius 4 give x = 602, running from y = 50 down to 50 + VerticalValue.
                    var rightButtomPoint = new PointF(pointStart.X + (float)containBolck.HorizontalValue + (float)_sawRadius / 2, pointStart.Y); // 右上角顶字点
                    DrawLineToSvg(new SawCutLine()
                    {
                        startPointX = (decimal)rightButtomPoint.X,
                        startPointY = (decimal)rightButtomPoint.Y,
                        endPointX = (decimal)rightButtomPoint.X,
                        endPointY = (decimal)rightButtomPoint.Y + containBolck.VerticalValue
                    }, _doc, _sawRadius);
                }
            }
        }

        /// <summary>
        /// 绘制横切刀和竖切刀
        /// </summary>
        /// <param name="_sawTreeBlockResult"></param>
        /// <param name="_doc"></param>
        /// <param name="_sawRadius"></param>
        private static void DrawSawCutLines(SawTreeBlockResult _sawTreeBlockResult, SvgDocument _doc, decimal _sawRadius)
        {

            // 一、绘制容器内的子刀道
            foreach (var containBolck in SawBolckResultUtil.CollectBlockResults(_sawTreeBlockResult))
            {
                // Same geometry as the layout version: TopButton parts get a kerf below them,
                // all other styles get one to their right.
                if (containBolck.cutDirectStyle == Enums.CutDirectStyle.TopButton)
                {
                    // 绘制下方的横向刀道
                    var pointStart = containBolck.Postition; //矩形开始平移的坐标
                    // Same offset rule as the layout version, applied to every block that
                    // CollectBlockResults returns.
                    var leftBottomPoint = new PointF(pointStart.X, pointStart.Y + (float)containBolck.VerticalValue + (float)_sawRadius / 2); // 左下角顶字点
                    DrawLineToSvg(new SawCutLine()
                    {
                        startPointX = (decimal)leftBottomPoint.X,
                        startPointY = (decimal)leftBottomPoint.Y,
                        endPointX = (decimal)leftBottomPoint.X + containBolck.HorizontalValue,
                        endPointY = (decimal)leftBottomPoint.Y
                    }, _doc, _sawRadius);
                }
                else
                {
                    // 绘制竖的右方中线，刀路
                    var pointStart = containBolck.Postition; //矩形开始平移的坐标
                    var rightButtomPoint = new PointF(pointStart.X + (float)containBolck.HorizontalValue + (float)_sawRadius / 2, pointStart.Y); // 右上角顶字点
                    DrawLineToSvg(new SawCutLine()
                    {
                        startPointX = (decimal)rightButtomPoint.X,
                        startPointY = (decimal)rightButtomPoint.Y,
                        endPointX = (decimal)rightButtomPoint.X,
                        endPointY = (decimal)rightButtomPoint.Y + containBolck.VerticalValue
                    }, _doc, _sawRadius);
                }
            }


        }


        /// <summary>
        /// 画进刀道
        /// </summary>
        /// <param name="_cutLine"></param>
        /// <param name="_doc"></param>
        /// <param name="_sawRadius"></param>
        private static void DrawLineToSvg(SawCutLine _cutLine, SvgDocument _doc, decimal _sawRadius)
        {

            // The kerf is a polygon with only two points, so what shows is its stroke: with radius
            // 4 the stroke is 2 wide around a centre 2 past the edge, covering edge + 1 to edge +
            // 3.
            var points = new SvgPointCollection();
            points.AddRange(ToSvgPointCollection(_cutLine));
            var polygon = new SvgPolygon()
            {
                Points = points,
            };

            polygon.Stroke = new SvgColourServer(Color.Black);
            polygon.StrokeWidth = (float)_sawRadius / 2;
            polygon.Fill = new SvgColourServer(Color.Black);

            _doc.Children.Add(polygon);
        }



        /// <summary>
        /// SvgPointCollection holds alternating x and y values, so the line becomes x1, y1, x2, y2
        /// in that order.
        /// </summary>
        private static SvgPointCollection ToSvgPointCollection(SawCutLine cutLine)
        {
            var cc = new SvgPointCollection();
            cc.Add((float)cutLine.startPointX);
            cc.Add((float)cutLine.startPointY);
            cc.Add((float)cutLine.endPointX);
            cc.Add((float)cutLine.endPointY);
            return cc;

        }



        /// <summary>
        /// 绘制布局块内的子块
        /// </summary>
        /// <param name="sawBlockResult"></param>
        /// <returns></returns>
        private static void DrawLayoutContainSvgDocument(LayOutMode sawBlockResult, SvgDocument _doc, decimal _sawRadius)
        {

            // One rectangle per contained layout mode; each one's rectSize must be non-null.
            foreach (var containBolck in SawBolckResultUtil.ContainBolckResults(sawBlockResult))
            {

                var svgRect = new SvgRectangle();
                // 顶字块
                string barCode = string.Empty;
                if (containBolck.rectSize.isRenamant == true)
                {
                    // Remnant labels keep only the last four characters, parsed as a number, so
                    // leading zeros drop, e.g. "AB0042" becomes "JF42"; a barcode shorter than
                    // four characters makes Remove throw, and a non-numeric tail makes
                    // Convert.ToInt32 throw.
                    var txtNum = containBolck.rectSize.barCode.ToString().Remove(0, containBolck.rectSize.barCode.Length - 4);
                    barCode = "JF" + Convert.ToInt32(txtNum);
                }
                else
                {
                    barCode = containBolck.rectSize.barCode.ToString();
                }

                // The swap flag only changes the label text; the rectangle keeps rectSize width
                // and height as given.
                bool isExChangeWH = containBolck.rectSize.isExChangeWH;

                if (containBolck.rectSize.isRenamant == true)
                {
                    svgRect.Fill = MSelfFioVioletColor;// 余料颜色为紫罗兰色
                }
                else
                {
                    svgRect.Fill = MSelfCyanColor; //普通子块，浅蓝色
                }

                svgRect.X = containBolck.Postition.X;
                svgRect.Y = containBolck.Postition.Y;
                // The rectangle uses the part's own size from rectSize, not the layout mode's
                // HorizontalValue and VerticalValue that the kerf bands use.
                svgRect.Width = (float)containBolck.rectSize.Width;
                svgRect.Height = (float)containBolck.rectSize.Height;
                svgRect.Stroke = new SvgColourServer(Color.Black);
                svgRect.StrokeMiterLimit = 10;
                svgRect.EnableBackground = "new" + " " + "15334" + " " + "-4405" + " " + "121.1" + " " + "129.099";
                svgRect.SpaceHandling = XmlSpaceHandling.Preserve;//必须设置该保留空行，否则导出的图片会有出入

                // The rectangle is added before its labels so the text paints over the fill.
                _doc.Children.Add(svgRect);
                //绘制矩形内的文字
                DrawTextTORect(svgRect, barCode, svgRect.Width.ToString(), svgRect.Height.ToString(), _doc, isExChangeWH);
            }
        }

        /// <summary>
        ///  绘制矩形内的文字
        /// </summary>
        /// <param name="_rect"></param>
        /// <param name="_text1">板件编号</param>
        /// <param name="_text2">宽度</param>
        /// <param name="_text3">高度</param>
        /// <param name="_svgDocument"></param>
        private static void DrawTextTORect(SvgRectangle _rect, string _text1, string _text2, string _text3, SvgDocument _svgDocument, bool isExChangeWH = false)
        {
            Svg.Transforms.SvgTransformCollection position = new Svg.Transforms.SvgTransformCollection();
            // Labels are placed by a translate transform; for a rectangle at (0, 0) sized 500 by
            // 300 the code line goes to (100, 200) and the size line to (100, 150), so the size
            // line sits above the code line.
            position.Add(new SvgTranslate((float)_rect.X + (float)_rect.Width / 5, (float)_rect.Y + (float)_rect.Height * 2f / 3f));

            if (isExChangeWH)
            {
                // A trailing " #" on the code line marks parts whose width and height were
                // exchanged.
                _text1 += " #"; //加入板件标识
            }

            //计算字体的高度
            var min = Math.Min((float)_rect.Width, (float)_rect.Height);
            var fontSize = 60f;
            if (min / 5 < 35)
            {
                fontSize = Convert.ToInt32(35);
            }
            else if (min / 5 > 60)
            {
                fontSize = Convert.ToInt32(60);
            }
            else
            {
                fontSize = Convert.ToInt32(min / 5);
            }

            var svgText1 = new SvgText();
            svgText1.Text = _text1;
            svgText1.Transforms = position;
            svgText1.Stroke = MTextStrokeColor;
            // Fill reuses the stroke's paint server so the glyphs are solid in the text colour.
            svgText1.Fill = svgText1.Stroke;
            svgText1.FontSize = fontSize;
            svgText1.TextAnchor = SvgTextAnchor.Start;

            _svgDocument.Children.Add(svgText1);

            //第二个向量
            Svg.Transforms.SvgTransformCollection position2 = new Svg.Transforms.SvgTransformCollection();
            position2.Add(new SvgTranslate((float)_rect.X + (float)_rect.Width / 5, (float)_rect.Y + (float)_rect.Height / 2f));

            // Size text is width*height built from the rectangle's own values, so it follows any
            // swap already applied to the rectangle; when isExChangeWH is set the two numbers are
            // printed the other way round.
            var ss = (_text2 + "*" + _text3);
            if (isExChangeWH)
            {
                //转置WH
                ss = (_text3 + "*" + _text2);
            }

            var svgText2 = new SvgText();
            svgText2.Text = ss;
            svgText2.Transforms = position2;
            svgText2.Stroke = MTextStrokeColor;
            svgText2.Fill = svgText2.Stroke;
            svgText2.FontSize = fontSize;
            svgText2.TextAnchor = SvgTextAnchor.Start;

            _svgDocument.Children.Add(svgText2);
        }



        /// <summary>
        /// 绘制大板拆分后的底框矩形max组件
        /// </summary>
        /// <param name="containBolck"></param>
        /// <returns></returns>
        private static SvgRectangle DrawLayoutOutsiteSvgRect(LayOutMode containBolck)
        {
            // Background covering the whole panel from the origin, sized from the layout mode's
            // HorizontalValue and VerticalValue.
            var outsiteRect = new SvgRectangle()
            {
                X = 0,
                Y = 0,
                Width = (float)containBolck.HorizontalValue,
                Height = (float)containBolck.VerticalValue,
            };

            outsiteRect.Stroke = new SvgColourServer(Color.Black);
            outsiteRect.StrokeMiterLimit = 10;
            outsiteRect.EnableBackground = "new" + " " + "15236" + " " + "-4406" + " " + "121.1" + " " + "129.099";
            outsiteRect.Fill = MFillBackGroundColor;
            outsiteRect.FillRule = SvgFillRule.EvenOdd;
            outsiteRect.SpaceHandling = XmlSpaceHandling.Preserve;//必须设置该保留空行，否则导出的图片会有出入


            return outsiteRect;
        }



        /// <summary>
        /// 绘制大板拆分后的底框矩形max组件
        /// </summary>
        /// <param name="containBolck"></param>
        /// <returns></returns>
        private static SvgRectangle DrawOutsiteSvgRect(SawTreeBlockResult containBolck)
        {
            // Same background as the layout version, sized from the tree result's HorizontalValue
            // and VerticalValue.
            var outsiteRect = new SvgRectangle()
            {
                X = 0,
                Y = 0,
                Width = (float)containBolck.HorizontalValue,
                Height = (float)containBolck.VerticalValue,
            };

            outsiteRect.Stroke = new SvgColourServer(Color.Black);
            outsiteRect.StrokeMiterLimit = 10;
            outsiteRect.EnableBackground = "new" + " " + "15236" + " " + "-4406" + " " + "121.1" + " " + "129.099";
            outsiteRect.Fill = MFillBackGroundColor;
            outsiteRect.FillRule = SvgFillRule.EvenOdd;
            outsiteRect.SpaceHandling = XmlSpaceHandling.Preserve;//必须设置该保留空行，否则导出的图片会有出入


            return outsiteRect;
        }

        /// <summary>
        /// 绘制布局最外边封闭的底框
        /// </summary>
        /// <param name="sawBlockResult"></param>
        /// <returns></returns>
        private static SvgRectangle DrawLayoutOutsiteSvgDocument(LayOutMode sawBlockResult, SvgDocument _doc, decimal _sawRadius)
        {
            //文件最底层的，最外层的底框
            var interiorRect = DrawLayoutOutsiteSvgRect(sawBlockResult);
            // Added before anything else so every part and kerf paints over it.
            _doc.Children.Add(interiorRect);
            return interiorRect;
        }

        /// <summary>
        /// 绘制大板最外边封闭的底框
        /// </summary>
        /// <param name="_sawBlockResult"></param>
        /// <param name="_doc"></param>
        /// <param name="_sawRadius"></param>
        /// <returns></returns>
        private static SvgRectangle DrawOutsiteSvgDocument(SawTreeBlockResult _sawBlockResult, SvgDocument _doc, decimal _sawRadius)
        {
            //文件最底层的矩形
            var interiorRect = DrawOutsiteSvgRect(_sawBlockResult);
            _doc.Children.Add(interiorRect);
            return interiorRect;
        }

        /// <summary>
        /// 从第二层横切开始，将其下的子块标记为回切块
        /// </summary>
        /// <param name="level">当前横切层数</param>
        /// <param name="cutDirectStyle"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private static SawTreeBlockResult SetReCutBolcks(int level, Enums.CutDirectStyle cutDirectStyle, SawTreeBlockResult result)
        {
            // level counts how many TopButton nodes lie on the path from the root down to this
            // node.
            int currentLevel = level;
            if (result.cutDirectStyle == Enums.CutDirectStyle.TopButton)
            {
                // Only TopButton nodes raise the count; other styles pass the level down
                // unchanged.
                currentLevel++;
            }

            // Example: a TopButton root reaches level 1 and its children stay at 1, but a
            // TopButton child under it reaches level 2, so every leaf beneath that child gets
            // flagged.
            if (currentLevel >= 2 && result.sawTreeBlockResults != null && result.sawTreeBlockResults.Count() > 0)
            {
                // Leaves below a node are flagged again by deeper calls, which changes nothing
                // since the flag is only ever set to true; flags are never cleared, so the
                // passed-in tree keeps them after drawing.
                GetLeafBolcks(result).ForEach(x => x.isReCut = true);
            }

            if (result.sawTreeBlockResults != null && result.sawTreeBlockResults.Count() > 0)
            {
                int count = result.sawTreeBlockResults.Count();
                for (int i = 0; i < count; i++)
                {
                    // currentLevel is passed on so the count builds up along each root-to-leaf
                    // path.
                    SetReCutBolcks(currentLevel, cutDirectStyle, result.sawTreeBlockResults[i]);
                }
            }

            return result;
        }

        /// <summary>
        /// 获取所有带板件尺寸的子块
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private static List<SawTreeBlockResult> GetLeafBolcks(SawTreeBlockResult result)
        {
            // Fills a new list by depth-first recursion and returns it; a node that is itself a
            // leaf yields a one-element list.
            var leafBolcks = new List<SawTreeBlockResult>();
            CollectLeafBolcks(result, ref leafBolcks);
            return leafBolcks;
        }

        private static void CollectLeafBolcks(SawTreeBlockResult result, ref List<SawTreeBlockResult> leafBolcks)
        {
            // Any node that has a bolckSize counts as a leaf, and its children, if any, are not
            // visited.
            if (result.bolckSize != null)
            {
                leafBolcks.Add(result);
                return;
            }

            if (result.sawTreeBlockResults != null)
            {
                foreach (var child in result.sawTreeBlockResults)
                {
                    CollectLeafBolcks(child, ref leafBolcks);
                }
            }
        }

        /// <summary>
        /// 获取所有子块的板件尺寸
        /// </summary>
        /// <param name="result"></param>
        /// <param name="bolckSizes"></param>
        private void GetBolckSizes(SawTreeBlockResult result, List<BolckSize> bolckSizes)
        {
            // A null node adds nothing and ends this branch.
            if (result == null)
            {
                return;
            }

            // Recursion goes only into nodes that have children and no bolckSize; every other
            // node, including a childless one whose bolckSize is null, adds its bolckSize, so null
            // entries can appear in the list.
            if (result.sawTreeBlockResults != null && result.sawTreeBlockResults.Count() > 0 && result.bolckSize == null)
            {
                foreach (var child in result.sawTreeBlockResults)
                {
                    GetBolckSizes(child, bolckSizes);
                }
            }
            else
            {
                bolckSizes.Add(result.bolckSize);
            }
        }


        private static void DrawContainRectResult(SawTreeBlockResult _sawBlockResult, SvgDocument _doc, decimal _sawRadius)
        {
            // Must run before the loop because the fill choice below reads isReCut; it flags
            // blocks inside the caller's tree.
            SetReCutBolcks(0, _sawBlockResult.cutDirectStyle, _sawBlockResult);

            // Each contained block must carry a non-null bolckSize, since every branch below reads
            // it.
            foreach (var containBolck in SawBolckResultUtil.ContainBolckResults(_sawBlockResult))
            {
                var svgRect = new SvgRectangle();

                string barCode = string.Empty;
                if (containBolck.bolckSize.isRenamant)
                {
                    // Same last-four-characters rule as the layout version: "AB0042" becomes
                    // "JF42", with the same exceptions for short or non-numeric barcodes.
                    var txtNum = containBolck.bolckSize.barCode.ToString().Remove(0, containBolck.bolckSize.barCode.Length - 4);
                    barCode = "JF" + Convert.ToInt32(txtNum);
                }
                else if (containBolck.bolckSize.barCode != null && containBolck.bolckSize.barCode == string.Empty)
                {
                    barCode = containBolck.bolckSize.barCode.ToString();
                }
                else
                {
                    // The remaining case labels the part by its path's bid.
                    barCode = containBolck.bolckSize.path.bid.ToString();
                }

                bool isExChangeWH = containBolck.bolckSize.isExChangeWH;

                // 余料
                if (containBolck.bolckSize.isRenamant)
                {
                    svgRect.Fill = MSelfFioVioletColor;// 余料颜色为紫罗兰色
                }
                // 回切块
                else if (containBolck.isReCut)
                {
                    svgRect.Fill = MSelfGhostWhiteColor; //回切块，幻白
                }
                else
                {
                    svgRect.Fill = MSelfCyanColor; //普通子块，浅蓝色
                }

                svgRect.X = containBolck.Postition.X;
                svgRect.Y = containBolck.Postition.Y;
                svgRect.Width = (float)containBolck.bolckSize.Width;
                svgRect.Height = (float)containBolck.bolckSize.Height;
                // 余料按纹路转置宽高
                if (containBolck.bolckSize.isRenamant && grain == "余料子块")
                {
                    svgRect.Width = (float)containBolck.bolckSize.Height;
                    svgRect.Height = (float)containBolck.bolckSize.Width;
                }
                svgRect.Stroke = new SvgColourServer(Color.Black);
                svgRect.StrokeMiterLimit = 10;
                svgRect.EnableBackground = "new" + " " + "15334" + " " + "-4405" + " " + "121.1" + " " + "129.099";
                svgRect.SpaceHandling = XmlSpaceHandling.Preserve;//必须设置该保留空行，否则导出的图片会有出入

                _doc.Children.Add(svgRect);
                //绘制矩形内的文字
                DrawTextTORect(svgRect, barCode, svgRect.Width.ToString(), svgRect.Height.ToString(), _doc, isExChangeWH);
            }
        }

        /// <summary>
        /// Paint servers are created once and the same instances are assigned to elements in every
        /// document this class builds.
        /// </summary>
        static SvgPaintServer MBlackColor;//主文字颜色忽略
        static SvgPaintServer MFillBackGroundColor;//上下左右底框颜色
        static SvgPaintServer MChoiceRectStrokeColor;//子布局边框颜色忽略
        static SvgPaintServer MTextStrokeColor;//文字颜色
        static SvgPaintServer MSelfFioVioletColor;//余料子块颜色，紫罗兰
        static SvgPaintServer MSelfGhostWhiteColor;//回切块，幻白
        static SvgPaintServer MSelfCyanColor;//普通子块颜色，浅蓝
        /// <summary>
        /// Shared filter compared in DrawContainRectResult; it starts empty, which matches no
        /// remnant swap until drawBolckResultSVG passes the matching value.
        /// </summary>
        static string grain;//纹路属性过滤器

        /// <summary>
        /// The static constructor runs before the class is first used, so every paint server and
        /// grain are set before any drawing method reads them.
        /// </summary>
        static MergBolcksSvgDocument()
        {
            MBlackColor = new SvgColourServer(Color.Black);
            MFillBackGroundColor = new SvgColourServer(ColorTranslator.FromHtml("#FFFFFF"));
            MSelfFioVioletColor = new SvgColourServer(ColorTranslator.FromHtml("#D9BBFF"));
            MSelfGhostWhiteColor = new SvgColourServer(ColorTranslator.FromHtml("#F8F7FF"));
            MSelfCyanColor = new SvgColourServer(ColorTranslator.FromHtml("#CCFFFF"));
            MChoiceRectStrokeColor = new SvgColourServer(ColorTranslator.FromHtml("#00FF00"));
            MTextStrokeColor = new SvgColourServer(ColorTranslator.FromHtml("#2F4F4F"));
            grain = "";
        }

    }
}
