/*
 * Renders one board's saw-cut tree as an SVG drawing and reports its waste ratio. GetSvg starts a
 * depth-first walk through RecurCreatSawImg. Each leaf is drawn by GetSvgBlock at its local
 * origin. Each inner node lays its children out in a row or column with kerf lines from
 * GetLevelLine between them, and returns its size upward so the parent can place it. During the
 * walk, leaf areas are summed into shared fields and a counter numbers the labels, so the walk
 * must finish before GetHeader runs, because the header prints the waste ratio built from those
 * sums. A rotate flag turns the whole drawing and counter-turns every label.
 */
using Svg;
using Svg.Pathing;
using Svg.Transforms;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using Fentavan.DataCutritePartner.Enums;
using Fentavan.DataCutritePartner.Model;
using Point = System.Drawing.Point;
using System.Drawing.Drawing2D;
using Fentavan.DataCutritePartner.Entity.DataModel;
#nullable enable

namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    /// <summary>
    /// Area sums, the kerf sum and the label counter live in fields that are only ever added to, so
    /// each instance gathers the totals for a single drawing.
    /// </summary>
    public class ConvertTreeToSvg
    {
        /// <summary>
        /// Root of the cut tree; its HorizontalValue and VerticalValue give the full board size
        /// used for the background, the waste ratio and the header.
        /// </summary>
        SawTreeBlockResult _SawTreeBlockResults;
        /// <summary>
        /// Kerf width: both the stroke width of every cut line and the distance each layout step
        /// moves past a line.
        /// </summary>
        private float _lineStroke;
        /// <summary>
        /// Output document; it holds the pattern definitions from the constructor and, after
        /// GetSvg, the root group.
        /// </summary>
        private SvgDocument _g;
        private float _LineLength;
        private float _LevelLength;

        private readonly CutImageConfig _CutImageConfig;

        /// <summary>
        /// Counts leaves as GetSvgBlock draws them, in depth-first order, and supplies the
        /// per-board number in labels.
        /// </summary>
        private int _index;
        /// <summary>
        /// Sum of Height × Width over non-remnant leaves; feeds the waste ratio.
        /// </summary>
        private decimal _TotalArea;
        /// <summary>
        /// Sum of Height × Width over remnant leaves; it is also subtracted in the waste ratio, so
        /// remnants count as neither waste nor parts.
        /// </summary>
        private decimal _Wast;

        /// <summary>
        /// Running sum of length × kerf width over every cut line drawn.
        /// </summary>
        private decimal _CutWidthSum;

        /// <summary>
        /// Shown after the board size in the header's quantity text.
        /// </summary>
        private string _Qrcode;
        bool IsRotate;

        /// <summary>
        /// Returned by GetSvg; its WastRatio is set before GetHeader reads it.
        /// </summary>
        private SvgResult pSvgResult;

        private readonly Svg.SvgPatternServer pattern; //残片图案

        /// <summary>
        /// Draws one board's cut tree with its material's settings: the kerf drawn is the length
        /// saw's blade thickness, the offcut pattern goes into the document's definitions (so
        /// offcut fills can refer to it), and rotate marks a pattern laid turned.
        /// </summary>
        public ConvertTreeToSvg(SawTreeBlockResult tree, CutImageConfig cutImageConfig, bool rotate = false)
        {
            this._Qrcode = "0";
            this._SawTreeBlockResults = tree;
            this._lineStroke = cutImageConfig.SawBladeSthLs;
            this._LineLength = 50;
            this._LevelLength = 50;
            this._CutImageConfig = cutImageConfig;
            // The pattern must sit in the document's definitions before any remnant rectangle uses
            // it as fill, so it is built once here and shared by all remnant blocks.
            this.pattern = GetMedPattern();
            this.IsRotate = rotate;
            var definitions = new SvgDefinitionList();
            this._g = new SvgDocument();
            definitions.Children.Add(this.pattern);
            this._g.Children.Add(definitions);
            this.pSvgResult = new SvgResult();
        }



        /// <summary>
        /// 获取整张板的svg
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SvgResult GetSvg()
        {
            _g.X = 0;
            _g.Y = 0;
            _g.Ppi = 300;

            var svgRectangle = new SvgRectangle();
            svgRectangle.X = 0;
            svgRectangle.Y = 0;

            // The background rectangle covers the whole board; whatever the blocks and cut lines
            // leave uncovered shows this colour.
            svgRectangle.Width = (float)_SawTreeBlockResults.HorizontalValue;
            svgRectangle.Height = (float)_SawTreeBlockResults.VerticalValue;

            svgRectangle.Stroke = new SvgColourServer(Color.BlanchedAlmond);
            svgRectangle.FillRule = SvgFillRule.EvenOdd;
            svgRectangle.SpaceHandling = XmlSpaceHandling.Preserve;
            svgRectangle.StrokeMiterLimit = 10;
            svgRectangle.EnableBackground = "new";
            svgRectangle.Fill = new SvgColourServer(ColorTranslator.FromHtml("#7F7B6E"));

            var boardSize = new PointF((float)_SawTreeBlockResults.HorizontalValue, (float)_SawTreeBlockResults.VerticalValue);
            var svgGroup = new SvgGroup();
            var rootGroup = new SvgGroup();
            // A root with exactly one child starts at level 0, otherwise at level 1; the level
            // feeds the depth checks in RecurCreatSawImg (the full-board span below level 2 and
            // the single-child marking above level 2).
            int level = _SawTreeBlockResults.sawTreeBlockResults.Count == 1 ? 0 : 1;

            // The walk has to run before the waste ratio and the header, since it fills
            // _TotalArea, _Wast and _index.
            var recurReturn = RecurCreatSawImg(_SawTreeBlockResults, level, boardSize, false);
            // Waste is what is neither part nor remnant, kerf included. Example: a 2440×1220 board
            // (2,976,800) with 2,500,000 of parts and 300,000 of remnants gives 176,800 /
            // 2,976,800 ≈ 0.0594.
            pSvgResult.WastRatio = (float)((_SawTreeBlockResults.HorizontalValue * _SawTreeBlockResults.VerticalValue - _TotalArea - _Wast) / (_SawTreeBlockResults.HorizontalValue * _SawTreeBlockResults.VerticalValue));

            if (_CutImageConfig.SawImageConfig.ShowHeader)
            {
                // This reserves 100 units above the board for the header and shifts the board
                // group down below the header texts (baseline 130, font size 35). The size is
                // replaced at the end from the bounds anyway.
                _g.Height += 100;
                svgGroup.Transforms = GetTranslateTransform(new PointF(0, 130 + 35));
                rootGroup.Children.Add(GetHeader());
            }

            // The rectangle goes in before the tree group so the blocks paint over it.
            svgGroup.Children.Add(svgRectangle);
            svgGroup.Children.Add(recurReturn.SvgDocument);
            rootGroup.Children.Add(svgGroup);

            if (this.IsRotate)
            {
                // Listed as rotate then translate, the translate applies first: a point (x, y)
                // goes to (x − W, y) and then to (y, W − x), with W the board's HorizontalValue,
                // so the turned drawing stays in positive coordinates. For W = 2440 the origin
                // lands at (0, 2440).
                var t = new SvgTransformCollection();
                var rotate = new SvgRotate(-90);
                var translate = new SvgTranslate(-(float)_SawTreeBlockResults.HorizontalValue);
                t.Add(rotate);
                t.Add(translate);

                rootGroup.Transforms = t;
            }

            _g.Children.Add(rootGroup);
            // Width and height come from the bounds of everything drawn, so the header height
            // added earlier is replaced here.
            _g.Width = rootGroup.Bounds.Width;
            _g.Height = rootGroup.Bounds.Height;

            pSvgResult.Document = _g;
            return pSvgResult;
        }


        /// <summary>
        /// 递归计算，计算断刀和花芸的图案
        /// </summary>
        /// <param name="sawTreeBlockResults"></param>
        /// <param name="level">层级</param>
        /// <param name="preSize">整板的长宽</param>
        /// <param name="isLastChild"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private RecurReturn RecurCreatSawImg(SawTreeBlockResult sawTreeBlockResults, int level, PointF preSize, bool isLastChild)
        {
            var returnObj = new RecurReturn();
            var svgGroup = new SvgGroup();
            var size = new PointF();
            var preLocation = new PointF();

            // A node with bolckSize is a leaf: it is drawn at the local origin, and its parent
            // moves it into place with a transform.
            if (sawTreeBlockResults.bolckSize != null)
            {
                // 最底层的小块块
                svgGroup.Children.Add(GetSvgBlock(sawTreeBlockResults, preLocation));
                size.X = (float)sawTreeBlockResults.HorizontalValue;
                size.Y = (float)sawTreeBlockResults.VerticalValue;
                returnObj.Size = size;
                returnObj.minDepth = level;
                returnObj.maxDepth = level;

                // Areas here use bolckSize Height × Width, not the HorizontalValue and
                // VerticalValue used for drawing.
                if (sawTreeBlockResults.bolckSize.isRenamant)
                {
                    _Wast += sawTreeBlockResults.bolckSize.Height * sawTreeBlockResults.bolckSize.Width;
                    returnObj.isRemant = true;
                }
                else
                {
                    _TotalArea += sawTreeBlockResults.bolckSize.Height * sawTreeBlockResults.bolckSize.Width;
                }

                // Leaves reached below a single-child chain get an outlined triangle at their
                // top-left corner, pointing right, with corners (5,5), (5,35) and (25,20).
                if (isLastChild)
                {
                    var marker = new SvgPath();
                    var pathData = new SvgPathSegmentList();
                    pathData.Add(new SvgMoveToSegment(false, new PointF(5, 5)));
                    pathData.Add(new SvgLineSegment(false, new PointF(5, 35)));
                    pathData.Add(new SvgLineSegment(false, new PointF(25, 20)));
                    pathData.Add(new SvgClosePathSegment(false));
                    marker.PathData = pathData;
                    marker.Fill = SvgPaintServer.None;
                    marker.StrokeWidth = 2;
                    marker.Stroke = new SvgColourServer(Color.Black);
                    svgGroup.Children.Add(marker);
                }

                returnObj.SvgDocument = svgGroup;
                return returnObj;
            }

            int childrenCount = sawTreeBlockResults.sawTreeBlockResults.Count; // 兄弟节点数量
            var childReturns = new List<RecurReturn>(childrenCount);
            // The marker flag is switched on once a node deeper than level 2 has a single child,
            // and it stays on for that node's whole subtree.
            bool childIsLast = (childrenCount == 1 && level > 2) || isLastChild;
            // The parent reads isRecut to shift this node back by one kerf width.
            returnObj.isRecut = childrenCount == 1;

            foreach (var sawTreeBlockResult in sawTreeBlockResults.sawTreeBlockResults)
            {
                // 递归子节点
                childReturns.Add(RecurCreatSawImg(sawTreeBlockResult, level + 1, preSize, childIsLast));
            }

            // The row or column is as wide (or tall) as its largest child, so every cut line spans
            // all children. With no children and no bolckSize, Max on the empty list throws
            // InvalidOperationException.
            float width = childReturns.Max(r => r.Size.X);
            float height = childReturns.Max(r => r.Size.Y);
            // Near the top, if even the shallowest leaf below lies more than one level down, the
            // lines span the full board instead. Example: at level 1 with a children's minDepth of
            // 3, 3 − 1 = 2 > 1, so width and height become preSize.
            if (level < 2 && childReturns.Min(r => r.minDepth) - level > 1)
            {
                width = preSize.X;
                height = preSize.Y;
            }

            int index = 0;
            foreach (var recurReturn in childReturns)
            {
                // The parent's cutDirectStyle chooses the layout: TopButton stacks the children
                // top to bottom with horizontal lines, and any other value sets them left to right
                // with vertical lines.
                if (sawTreeBlockResults.cutDirectStyle == CutDirectStyle.TopButton)
                {
                    // A line one kerf thick comes before each child and a last line closes the
                    // column, so n children get n + 1 lines. Example: heights 300 and 200 with
                    // kerf 4 put lines at y 0, 304 and 508, children at y 4 and 308, and end at
                    // height 512.
                    svgGroup.Children.Add(GetLevelLine(preLocation, width, true));
                    preLocation.Y += _lineStroke;
                    var transforms = GetTranslateTransform(preLocation);
                    if (recurReturn.isRecut)
                    {
                        // The recut shift of one kerf width to the left is appended after the
                        // placement translate.
                        transforms.Add(GetRecutTranslate(width, recurReturn.Size.X, true));
                    }

                    recurReturn.SvgDocument.Transforms = transforms;
                    svgGroup.Children.Add(recurReturn.SvgDocument);
                    preLocation.Y += recurReturn.Size.Y;

                    if (index == childrenCount - 1)
                    {
                        svgGroup.Children.Add(GetLevelLine(preLocation, width, true));
                        preLocation.Y += _lineStroke;
                    }

                    // Size is rewritten on every pass, so the last pass leaves the full column
                    // height.
                    returnObj.Size = new PointF(width, preLocation.Y);
                }
                else
                {
                    // Same scheme turned: vertical lines of the common height, with x advancing.
                    svgGroup.Children.Add(GetLevelLine(preLocation, height, false));
                    preLocation.X += _lineStroke;
                    var transforms = GetTranslateTransform(preLocation);
                    if (recurReturn.isRecut)
                    {
                        // Here the recut shift is one kerf width upward.
                        transforms.Add(GetRecutTranslate(height, recurReturn.Size.Y, false));
                    }

                    recurReturn.SvgDocument.Transforms = transforms;
                    svgGroup.Children.Add(recurReturn.SvgDocument);
                    preLocation.X += recurReturn.Size.X;

                    if (index == childrenCount - 1)
                    {
                        svgGroup.Children.Add(GetLevelLine(preLocation, height, false));
                        preLocation.X += _lineStroke;
                    }

                    returnObj.Size = new PointF(preLocation.X, height);
                }

                index++;
            }

            // Depths pass upward so ancestors can apply the level check above.
            returnObj.maxDepth = childReturns.Max(r => r.maxDepth);
            returnObj.minDepth = childReturns.Min(r => r.minDepth);
            returnObj.SvgDocument = svgGroup;

            return returnObj;
        }

        /// 获取svg的块块
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SvgGroup GetSvgBlock(SawTreeBlockResult block, PointF pointF)
        {
            // Incremented before use, so the first leaf drawn gets 1.
            _index++;
            var svgGroup = new SvgGroup();
            // Fill is chosen in order: the default colour, another colour for TopButton leaves,
            // the remnant pattern, and last Cpart pink or Stripe purple, so part type overrides
            // remnant.
            SvgPaintServer importColor = new SvgColourServer(System.Drawing.ColorTranslator.FromHtml("#C88155"));
            if (block.cutDirectStyle == CutDirectStyle.TopButton)
            {
                importColor = new SvgColourServer(System.Drawing.ColorTranslator.FromHtml("#2F4162"));
            }

            if (block.bolckSize.isRenamant)
            {
                importColor = pattern;
            }

            if (block.bolckSize.PartType == PartType.Cpart)
            {
                importColor = new SvgColourServer(Color.Pink);
            }
            else if (block.bolckSize.PartType == PartType.Stripe)
            {
                importColor = new SvgColourServer(Color.Purple);
            }

            // pointF is always the origin from RecurCreatSawImg; placement comes from the parent's
            // transform.
            var svgRectangle = new SvgRectangle()
            {
                X = pointF.X,
                Y = pointF.Y,
                Width = (float)block.HorizontalValue,
                Height = (float)block.VerticalValue,
            };
            {
                svgRectangle.Fill = importColor;
                svgRectangle.StrokeMiterLimit = 1;
                svgRectangle.SpaceHandling = XmlSpaceHandling.Preserve;
                svgRectangle.EnableBackground = "new";
                svgRectangle.Opacity = 1f;
            }
            var svgRect = svgRectangle;
            svgGroup.Children.Add(svgRect);
            // The label is built from the enabled flags in a fixed order: counter, then matName
            // with a comma only if something comes before it, then barCode, when not blank, always
            // after a comma.
            string partName = string.Empty;
            if (_CutImageConfig.SawImageConfig.ShowPatternPartIndex)
            {
                partName += _index.ToString();
            }

            if (_CutImageConfig.SawImageConfig.ShowTotalPartIndex)
            {
                partName += (string.IsNullOrEmpty(partName) ? block.bolckSize.matName : $",{block.bolckSize.matName}");
            }

            if (_CutImageConfig.SawImageConfig.ShowMatName)
            {
                partName += (string.IsNullOrWhiteSpace(block.bolckSize.barCode) ? "" : $",{block.bolckSize.barCode}");
            }

            // With nothing enabled, the label falls back to PartArr[1] when PartArr is set,
            // otherwise to partName, and to empty if that is null.
            if (string.IsNullOrEmpty(partName))
            {
                partName = (block.bolckSize.PartArr == null ? block.bolckSize.partName : block.bolckSize.PartArr[1]) ?? string.Empty;
            }

            // If there are fewer than 20 width units per character, the label falls back to
            // OriStrCmd. For example, width 300 with a 20-character label gives 15, which triggers
            // the fallback. An empty partName skips this test.
            if (partName.Length > 0 && block.bolckSize.Width / partName.Length < 20)
            {
                partName = block.bolckSize.OriStrCmd;
            }

            var textGroup = new SvgGroup();

            var partIndex = new SvgText
            {
                Text = partName,
                Stroke = new SvgColourServer(Color.Black),
                Fill = new SvgColourServer(Color.Black),
                TextAnchor = SvgTextAnchor.Middle,
                FontSize = 28
            };
            var sizeText = new SvgText
            {
                Text = string.Format("{0}×{1}", block.HorizontalValue, block.VerticalValue),
                Stroke = new SvgColourServer(Color.Black),
                Fill = new SvgColourServer(Color.Black),
                TextAnchor = SvgTextAnchor.Middle,
                FontSize = 28
            };
            // The anchor sits at the block's horizontal middle, two font heights (56) below its
            // vertical middle; the text lines are placed half a font height above and below it.
            // Example: a 600×400 block gives (300, 256), a label baseline of 242 and a size
            // baseline of 270.
            PointF centerPoint = new PointF((float)block.HorizontalValue / 2,
                (float)block.VerticalValue / 2f + 2 * 28);
            // Unrotated blocks wider than 100 and taller than 56 get both lines; smaller unrotated
            // ones get only the label, lowered by half a font height.
            if (IsRotate == false && 100 < block.HorizontalValue && (28 * 2) < block.VerticalValue)
            {
                partIndex.Transforms = GetTranslateTransform(new PointF(centerPoint.X, centerPoint.Y - 0.5f * 28));
                sizeText.Transforms = GetTranslateTransform(new PointF(centerPoint.X, centerPoint.Y + 0.5f * 28));
                textGroup.Children.Add(partIndex);
                textGroup.Children.Add(sizeText);
            }
            else if (this.IsRotate)
            {
                // Turned blocks always get the label; the size line needs the swapped test, height
                // over 100 and width over 56, because the text will run along the block's height.
                partIndex.Transforms = GetTranslateTransform(new PointF(centerPoint.X, centerPoint.Y - 0.5f * 28));
                textGroup.Children.Add(partIndex);
                if (100 < block.VerticalValue && (28 * 2) < block.HorizontalValue)
                {
                    sizeText.Transforms = GetTranslateTransform(new PointF(centerPoint.X, centerPoint.Y + 0.5f * 28));

                    textGroup.Children.Add(sizeText);
                }
            }
            else
            {
                partIndex.Transforms = GetTranslateTransform(new PointF(centerPoint.X, centerPoint.Y + 0.5f * 28));
                textGroup.Children.Add(partIndex);
            }

            if (this.IsRotate)
            {
                // The labels turn +90 about (centre X − 28, half the block height), cancelling the
                // −90 turn that GetSvg applies to the whole drawing, so the text reads level.
                var t = new SvgTransformCollection();
                var rotate = new SvgRotate(90, centerPoint.X - 28, centerPoint.Y - (2 * 28));
                t.Add(rotate);

                textGroup.Transforms = t;
            }

            svgGroup.Children.Add(textGroup);

            return svgGroup;
        }




        ///根据点，获取平移SvgTransformCollection
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SvgTransformCollection GetTranslateTransform(PointF point)
        {
            // A new collection is made on each call, so a caller can append to it, as the recut
            // shift does, without touching other elements' transforms.
            var _t = new SvgTransformCollection
            {
                new SvgTranslate(point.X, point.Y)
            };
            return _t;
        }

        /// <summary>
        /// 获取木板的图案
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        //medPattern： 屑板图案
        private SvgPatternServer GetMedPattern()
        {
            // One 20×20 tile: a brown square with a small dark dot at its centre.
            var circle = new SvgCircle()
            {
                Radius = 1,
                CenterX = 10,
                CenterY = 10
            };
            {
                circle.Fill = new SvgColourServer(ColorTranslator.FromHtml("#5d452e"));
                circle.Stroke = SvgPaintServer.None;
            }

            var rect = new SvgRectangle()
            {
                Width = 20,
                Height = 20
            };
            {
                rect.Fill = new SvgColourServer(ColorTranslator.FromHtml("#be855c"));
                rect.Stroke = SvgPaintServer.None;
            }


            var svgPatternServer = new SvgPatternServer
            {
                Width = 20,
                Height = 20
            };

            // The square is added first so the dot paints over it.
            svgPatternServer.Children.Add(rect);
            svgPatternServer.Children.Add(circle);

            svgPatternServer.ID = "medPattern"; //将有id的地方用url（#id）的形式添加
            svgPatternServer.PatternUnits = SvgCoordinateUnits.ObjectBoundingBox;

            return svgPatternServer;
        }

        /// 流程线
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SvgLine GetLevelLine(PointF p, float l, bool isH)
        {
            // Adds the line's kerf area (length × kerf width) to _CutWidthSum before drawing.
            _CutWidthSum += (decimal)(l * _lineStroke);
            var line = new SvgLine();
            line.StrokeWidth = _lineStroke;
            if (isH)
            {
                // x轴的线段
                line.StartX = p.X;
                // An SVG stroke is centred on its line, so offsetting by half the kerf makes the
                // line cover exactly the band from p to p + kerf, which the caller then steps
                // over. Example: kerf 4 at p.Y 100 draws at 102, covering 100 to 104.
                line.StartY = p.Y + _lineStroke * 0.5f;
                line.EndX = p.X + l;
                line.EndY = line.StartY;
            }
            else
            {
                // y轴的线段
                line.StartX = p.X + _lineStroke * 0.5f;
                line.StartY = p.Y;
                line.EndX = line.StartX;
                line.EndY = p.Y + l;
            }

            line.Stroke = new SvgColourServer(System.Drawing.ColorTranslator.FromHtml("#C8B687"));

            return line;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private SvgTranslate GetRecutTranslate(float totalLength, float partLength, bool isHorizontal)
        {
            PointF _pointF;
            // Only isHorizontal and the kerf width decide the result: one kerf width back along x
            // for true, and along y for false.
            if (isHorizontal)
            {
                _pointF = new PointF(-_lineStroke, 0);
            }
            else
            {
                _pointF = new PointF(0, -_lineStroke);
            }

            return new SvgTranslate(_pointF.X, _pointF.Y);
        }


        /// <summary>
        /// 生成顶部的标题信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SvgGroup GetHeader()
        {
            var svgGroup = new SvgGroup();
            // The three texts share baseline 130 and size 35: the name left-aligned at x 10, the
            // waste ratio centred at a third of the board width, and the size with _Qrcode
            // right-aligned 50 before the board's right edge.
            string matName = $"名称：{_CutImageConfig.MatName}";

            // Needs WastRatio already set by GetSvg; 0.0594 prints as 5.94%.
            string wastRatio = $"废料率：{(pSvgResult.WastRatio * 100).ToString("0.00")}%";

            string sizeRatio = $"整张：{_SawTreeBlockResults.HorizontalValue}×{_SawTreeBlockResults.VerticalValue}-数量{ _Qrcode}";

            var color = System.Drawing.ColorTranslator.FromHtml("#81766F");
            var matNameText = new SvgText
            {
                Text = matName,
                Stroke = new SvgColourServer(color),
                Fill = new SvgColourServer(color),
                FontSize = 35,
                TextAnchor = SvgTextAnchor.Start,
                Transforms = GetTranslateTransform(new PointF(10, 130))

            };
            svgGroup.Children.Add(matNameText);

            var wastRatioText = new SvgText
            {
                Text = wastRatio,
                Stroke = new SvgColourServer(color),
                Fill = new SvgColourServer(color),
                FontSize = 35,
                TextAnchor = SvgTextAnchor.Middle,
                Transforms = GetTranslateTransform(new PointF((float)(_SawTreeBlockResults.HorizontalValue / 3), 130))
            };
            svgGroup.Children.Add(wastRatioText);

            var sizeText = new SvgText
            {
                Text = sizeRatio,
                Stroke = new SvgColourServer(color),
                Fill = new SvgColourServer(color),
                FontSize = 35,
                TextAnchor = SvgTextAnchor.End,
                Transforms = GetTranslateTransform(new PointF((float)(_SawTreeBlockResults.HorizontalValue - 50), 130))
            };
            svgGroup.Children.Add(sizeText);

            var arrowGroup = new SvgGroup();

            // The group is shifted so the arrow's 300-unit span ends at two thirds of the board
            // width, 50 units down. Example: width 2440 places it from about 1326.7 to 1626.7.
            arrowGroup.Transforms = GetTranslateTransform(new PointF((float)(2 * _SawTreeBlockResults.HorizontalValue / 3 - 300), 50));
            // The point pairs (100,25), (0,0) and (100,−25) make the left arrowhead; the second
            // polyline mirrors it at x 300, and the line joins the two into a double-headed arrow.
            var svgPointCollection = new SvgPointCollection() { new SvgUnit(100f), new SvgUnit(25f), new SvgUnit(0f), new SvgUnit(0f), new SvgUnit(100f), new SvgUnit(-25f) };
            var svgPolyline = new SvgPolyline()
            {
                Points = svgPointCollection
            };
            {
                svgPolyline.Stroke = new SvgColourServer(color);
                svgPolyline.Fill = SvgPaintServer.None;
                svgPolyline.StrokeWidth = new SvgUnit(3);
            }
            var svgPolyline1 = svgPolyline;
            var svgPointCollection2 = new SvgPointCollection() { new SvgUnit(200), new SvgUnit(25), new SvgUnit(300), new SvgUnit(0), new SvgUnit(200), new SvgUnit(-25) };

            var svgPolyline2 = new SvgPolyline()
            {
                Points = svgPointCollection2
            };
            {
                svgPolyline2.Stroke = new SvgColourServer(color);
                svgPolyline2.Fill = SvgPaintServer.None;
                svgPolyline2.StrokeWidth = new SvgUnit(3);
            }

            var arrowLine = new SvgLine()
            {
                StartX = new SvgUnit(0),
                StartY = new SvgUnit(0),
                EndX = new SvgUnit(300),
                EndY = new SvgUnit(0)
            };

            {
                arrowLine.Stroke = new SvgColourServer(color);
                arrowLine.Fill = SvgPaintServer.None;
                arrowLine.StrokeWidth = new SvgUnit(3);
            }

            arrowGroup.Children.Add(svgPolyline1);
            arrowGroup.Children.Add(svgPolyline2);
            arrowGroup.Children.Add(arrowLine);

            svgGroup.Children.Add(arrowGroup);
            return svgGroup;
        }
    }
}
