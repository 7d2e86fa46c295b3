/*
 * Draws a saw cutting plan as an SVG image. Leaves of the SawTreeBlockResult tree carry a block,
 * and inner nodes split their area in one direction; the tree becomes nested groups of block
 * rectangles and blade-thick kerf lines. GetSvg starts the recursion in GettBoundGroup, which
 * packs siblings one after another along the cut direction, separates them with lines from
 * GetCutBoundDirectElement and draws each leaf through GetCutImageDirectElement. While recursing,
 * it numbers the leaves and sums part and remnant areas in instance fields. GetSvg turns those
 * sums into the waste ratio before building the optional header that prints it, then optionally
 * turns the whole drawing by -90 degrees.
 */
using Fentavan.FileCuttingProcess.Enums;
using Fentavan.FileCuttingProcess.Model;
using Svg;
using Svg.Pathing;
using Svg.Transforms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Fentavan.FileCuttingProcess.Converter
{
    /// <summary>
    /// Holds per-drawing state, so one instance serves one tree. The area sums, the leaf counter
    /// and the document children are never reset, and a second GetSvg call adds to all of them.
    /// </summary>
    public class ConvertTreeToSvg
    {

        /// <summary>
        /// Root of the cutting tree. Its HorizontalValue and VerticalValue are the board size used
        /// for the background, the header, the full-board kerf lengths and the rotation.
        /// </summary>
        private SawTreeBlockResult sawGenResults;
        /// <summary>
        /// Saw blade thickness. It is the stroke width of every kerf line and the gap left before
        /// each sibling and after the last one.
        /// </summary>
        private float sawBladeSawthkmm;
        SvgDocument svgDocument;
        /// <summary>
        /// Largest sideways shift BuildCutImageGroup gives a narrower child; smaller gaps are split
        /// in half instead.
        /// </summary>
        float sawTravelSize = 50;
        float surfaceWidthMargin = 50;
        private readonly CutImageConfig cutImageConfig;
        /// <summary>
        /// Running leaf counter. GetCutImageDirectElement increments it before building the label,
        /// so the first block drawn is numbered 1.
        /// </summary>
        int blockIndex = 0;
        /// <summary>
        /// Summed Height × Width of non-remnant leaf blocks, filled in by GettBoundGroup.
        /// </summary>
        decimal blocksSize;
        /// <summary>
        /// Summed Height × Width of remnant leaf blocks. It is kept apart from blocksSize but is
        /// subtracted the same way in the waste ratio.
        /// </summary>
        decimal remantBlockSize;
        /// <summary>
        /// Adds length × blade thickness for each kerf line made by GetCutBoundDirectElement.
        /// </summary>
        decimal totalSize;
        /// <summary>
        /// Text appended after the board size in the header's cutting-size label.
        /// </summary>
        string ltsOper;
        /// <summary>
        /// When true, GetSvg turns the whole drawing by -90 degrees and each leaf's labels are
        /// rotated back.
        /// </summary>
        bool rotate;
        /// <summary>
        /// Result shared by GetSvg and GetSvgHeader; WastRatio must be set on it before the header
        /// text is built.
        /// </summary>
        SvgResult svgResult;
        /// <summary>
        /// Pattern fill for remnant blocks. It lives in the document's definitions so fills can
        /// refer to it by its ID.
        /// </summary>
        readonly SvgPatternServer remantStyle;

        /// <summary>
        /// The pattern goes into a definition list that becomes the document's first child, ahead
        /// of the drawing GetSvg adds later, so every remnant fill that points to it has a target.
        /// </summary>
        public ConvertTreeToSvg(SawTreeBlockResult tree, CutImageConfig cutImageConfig, bool rotate = false)
        {
            ltsOper = "0";
            this.sawGenResults = tree;
            this.sawBladeSawthkmm = cutImageConfig.SawBladeSthLs;

            this.cutImageConfig = cutImageConfig;
            this.remantStyle = CrossPattern();
            this.rotate = rotate;
            var easySawDef = new SvgDefinitionList();
            svgDocument = new SvgDocument();
            easySawDef.Children.Add(remantStyle);
            svgDocument.Children.Add(easySawDef);
            this.svgResult = new SvgResult();
        }

        /// <summary>
        /// Builds the drawing in this order: background board, recursive cut layout, waste ratio,
        /// optional header, optional rotation. It then sizes the document to what was drawn.
        /// </summary>
        public SvgResult GetSvg()
        {
            svgDocument.X = 0;
            svgDocument.Y = 0;
            svgDocument.Ppi = 300;

            // The board background is added to the group before the layout, so blocks paint over
            // it. It has the same colour as the kerf lines, so kerfs look like bare board.
            SvgRectangle remantRect = new SvgRectangle
            {
                X = 0,
                Y = 0,
                Width = (float)sawGenResults.HorizontalValue,
                Height = (float)sawGenResults.VerticalValue,
                Stroke = new SvgColourServer(Color.BlanchedAlmond),
                FillRule = SvgFillRule.NonZero,
                SpaceHandling = XmlSpaceHandling.Preserve,
                StrokeMiterLimit = 10,
                EnableBackground = "new",
                Fill = new SvgColourServer(ColorTranslator.FromHtml("#E0E8F0"))
            };

            // The board's full extent is passed down unchanged as the length for kerf lines that
            // must run across the whole board.
            PointF tlStartPoint = new PointF((float)sawGenResults.HorizontalValue, (float)sawGenResults.VerticalValue);
            SvgGroup footerSvg = new SvgGroup();
            SvgGroup svgAll = new SvgGroup();
            // A root with exactly one child starts at depth 0, any other root at depth 1. This
            // shifts by one level the depth tests in GettBoundGroup: full-board lines below depth
            // 2, end arrows for single-child nodes above depth 2.
            bool isDirectAlinXPositive = sawGenResults.sawTreeBlockResults.Count != 1;
            // The recursion has to finish before the next line, because it is what fills
            // blocksSize and remantBlockSize.
            RecurReturn recurReturn = this.GettBoundGroup(sawGenResults, isDirectAlinXPositive ? 1 : 0, tlStartPoint);
            // Share of the board area taken by neither parts nor remnants. Example: a 2440 × 1220
            // board (2,976,800) with 2,000,000 of parts and 500,000 of remnants gives 476,800 /
            // 2,976,800 ≈ 0.16. A board of zero area makes the decimal division throw
            // DivideByZeroException.
            this.svgResult.WastRatio = (float)((sawGenResults.HorizontalValue * sawGenResults.VerticalValue - blocksSize - remantBlockSize) / (sawGenResults.HorizontalValue * sawGenResults.VerticalValue));
            // The header is drawn at the group origin and reads svgResult.WastRatio, so it has to
            // be built after the ratio above.
            if (cutImageConfig.SawImageConfig.ShowHeader)
            {
                svgDocument.Height += 100;
                // The board is moved down below the header texts (baseline 130, font size 35).
                footerSvg.Transforms = CalcTransforms(new PointF(0, 130 + 35));
                svgAll.Children.Add(GetSvgHeader());
            }

            // footerSvg holds the board and its layout, so the header shift moves both together.
            footerSvg.Children.Add(remantRect);
            footerSvg.Children.Add(recurReturn.SvgDocument);
            svgAll.Children.Add(footerSvg);
            // The transforms apply right to left: the drawing is shifted by -HorizontalValue in x
            // and then turned by -90 degrees. This maps a point (x, y) to (y, H − x), so the board
            // corner (H, 0) lands at the origin and the drawing stays in positive coordinates.
            if (this.rotate)
            {
                var svgTransformCollection = new SvgTransformCollection();
                SvgTransform rotateTransform = new SvgRotate(-90);
                SvgTransform translateTransform = new SvgTranslate(-(float)sawGenResults.HorizontalValue);
                svgTransformCollection.Add(rotateTransform);
                svgTransformCollection.Add(translateTransform);
                svgAll.Transforms = svgTransformCollection;
            }




            svgDocument.Children.Add(svgAll);
            // The canvas is sized from the bounds of everything drawn, so its final height comes
            // from here rather than from the header increment.
            this.svgDocument.Width = svgAll.Bounds.Width;
            this.svgDocument.Height = svgAll.Bounds.Height;
            this.svgResult.Document = svgDocument;


            return svgResult;
        }

        /// <summary>
        /// Lays out a subtree with kerfs drawn as blade rectangles from GetSawBladeRect instead of
        /// lines. surfaceStPointTL is the room left after earlier siblings, and isTheLastOne marks
        /// the final sibling. Narrower children of deep branches are shifted sideways.
        /// </summary>
        private RecurReturn BuildCutImageGroup(SawTreeBlockResult g, int depth, PointF surfaceStPointTL, bool isTheLastOne = false)
        {
            RecurReturn result = new RecurReturn();
            SvgGroup svgGroup = new SvgGroup();
            PointF cutImageSize = new PointF();
            PointF cutImageStPoint = new PointF();
            // A leaf is drawn at the group origin. Its size is its own horizontal and vertical
            // value, and its min and max depth are its own depth.
            if (g.bolckSize != null)
            {
                svgGroup.Children.Add(GetCutImageDirectElement(g, cutImageStPoint));



                cutImageSize.X = (float)g.HorizontalValue;
                cutImageSize.Y = (float)g.VerticalValue;



                result.Size = cutImageSize;
                result.SvgDocument = svgGroup;
                result.minDepth = depth;
                result.maxDepth = depth;
                if (g.bolckSize.isRenamant)
                {
                    result.isRemant = true;
                }
            }
            else
            {
                int size = g.sawTreeBlockResults.Count;
                int count = 0;
                float maxSideSize = 0;
                // A single blade rectangle starts as a thickness-sized square. SetBladeSize
                // resizes it after each child, as the widest side seen so far grows.
                SvgRectangle sawBladeRect = this.GetSawBladeRect(new PointF(), this.sawBladeSawthkmm, true);
                foreach (var item in g.sawTreeBlockResults)
                {
                    // Room left for the child: the incoming extent minus what this group has
                    // already stacked. Example: extent (2440, 1220) after stacking 600 in Y gives
                    // (2440, 620).
                    var newStartPoint = new PointF(surfaceStPointTL.X - cutImageStPoint.X, surfaceStPointTL.Y - cutImageStPoint.Y);
                    var cutResult = BuildCutImageGroup(item, depth + 1, newStartPoint, count == size - 1);
                    //剩余料块，不计算深度

                    if (!cutResult.isRemant)
                    {
                        // Remnant children leave the depth range alone, so they cannot pull the
                        // group into the deep-branch cases below.
                        result.minDepth = Math.Min(cutResult.minDepth, result.minDepth);
                        result.maxDepth = Math.Max(cutResult.maxDepth, result.maxDepth);
                    }



                    SvgGroup svg = cutResult.SvgDocument;
                    // A single child below the root is a recut. It gets a blade before it when
                    // depth is over 2 or front trimming is set, and always one after it, stacked
                    // along the child's own cut direction.
                    if (size == 1 && depth > 0)
                    {
                        result.isRecut = true;

                        //连续两次切割在边上
                        if (item.cutDirectStyle == CutDirectStyle.LeftRight)
                        {
                            // When the child's leaves lie two or more levels deeper and this is
                            // the last sibling, the blade length starts from the full remaining
                            // width instead of the child's width.
                            if (cutResult.minDepth - depth >= 2 && isTheLastOne)
                            {
                                maxSideSize = surfaceStPointTL.X;
                            }
                            if (depth > 2 || cutImageConfig.LongtitudinalTrimmingFront > 0)
                            {
                                SvgGroup oriSawGroup = new SvgGroup();
                                oriSawGroup.Children.Add(sawBladeRect);
                                oriSawGroup.Transforms = CalcTransforms(cutImageStPoint);

                                svgGroup.Children.Add(oriSawGroup);
                                cutImageStPoint.Y += sawBladeSawthkmm;
                            }

                            svg.Transforms = CalcTransforms(cutImageStPoint);


                            svgGroup.Children.Add(svg);
                            cutImageStPoint.Y = cutImageStPoint.Y + cutResult.Size.Y;

                            SvgGroup lastSawGroup = new SvgGroup();
                            lastSawGroup.Children.Add(sawBladeRect);
                            lastSawGroup.Transforms = CalcTransforms(cutImageStPoint);

                            svgGroup.Children.Add(lastSawGroup);
                            cutImageStPoint.Y += sawBladeSawthkmm;

                            maxSideSize = Math.Max(cutResult.Size.X, maxSideSize);

                            SetBladeSize(ref sawBladeRect, maxSideSize, sawBladeSawthkmm);
                        }
                        else
                        {
                            if (cutResult.minDepth - depth >= 2 && isTheLastOne)
                            {
                                maxSideSize = surfaceStPointTL.Y;
                            }

                            if (depth > 2 || cutImageConfig.LongtitudinalTrimmingFront > 0)
                            {
                                SvgGroup oriSawGroup = new SvgGroup();

                                oriSawGroup.Children.Add(sawBladeRect);
                                oriSawGroup.Transforms = CalcTransforms(cutImageStPoint);

                                svgGroup.Children.Add(oriSawGroup);

                                cutImageStPoint.X += sawBladeSawthkmm;
                            }


                            svg.Transforms = CalcTransforms(cutImageStPoint);

                            svgGroup.Children.Add(svg);



                            cutImageStPoint.X = cutImageStPoint.X + cutResult.Size.X;



                            SvgGroup lastSawGroup = new SvgGroup();
                            lastSawGroup.Children.Add(sawBladeRect);

                            lastSawGroup.Transforms = CalcTransforms(cutImageStPoint);

                            svgGroup.Children.Add(lastSawGroup);
                            cutImageStPoint.X += sawBladeSawthkmm;

                            maxSideSize = Math.Max(cutResult.Size.Y, maxSideSize);

                            SetBladeSize(ref sawBladeRect, sawBladeSawthkmm, maxSideSize);
                        }
                    }
                    else if (g.cutDirectStyle == CutDirectStyle.TopButton)
                    {
                        // The first child gets a leading blade only when it is not a remnant and
                        // its leaves are fewer than 3 levels down. Even then, it needs depth over
                        // 1 or front trimming.
                        if (count == 0 && cutResult.minDepth - depth < 3 && !cutResult.isRemant)
                        {
                            if (depth > 1 || cutImageConfig.LongtitudinalTrimmingFront > 0)
                            {
                                SvgGroup oriSawGroup = new SvgGroup();
                                oriSawGroup.Children.Add(sawBladeRect);
                                oriSawGroup.Transforms = CalcTransforms(cutImageStPoint);

                                svgGroup.Children.Add(oriSawGroup);
                                cutImageStPoint.Y += sawBladeSawthkmm;
                            }

                        }
                        PointF childPointPoint = cutImageStPoint;
                        // Children that are recuts or split further are shifted right when
                        // narrower than the widest earlier sibling. Example: widest 300, child 200
                        // leaves a gap of 100, over sawTravelSize, so the shift is 50. Widest 300,
                        // child 270 gives a shift of 15, half the gap.
                        if ((cutResult.isRecut || (item.sawTreeBlockResults != null && item.sawTreeBlockResults.Count > 1)) && (depth > 1 || cutImageConfig.LongtitudinalTrimmingFront > 0))
                        {
                            if (maxSideSize - cutResult.Size.X > sawTravelSize)
                            {
                                childPointPoint.X += sawTravelSize;
                            }
                            else if (maxSideSize - cutResult.Size.X > 0)
                            {
                                childPointPoint.X += (maxSideSize - cutResult.Size.X) / 2;
                            }
                        }


                        svg.Transforms = CalcTransforms(childPointPoint);

                        svgGroup.Children.Add(svg);
                        cutImageStPoint.Y = cutImageStPoint.Y + cutResult.Size.Y;

                        // Blades go between siblings. The last sibling gets a trailing blade only
                        // when it passes the same shallow, non-remnant test as the first.
                        if (count != size - 1)
                        {
                            SvgGroup otherSawGroup = new SvgGroup();
                            otherSawGroup.Children.Add(sawBladeRect);
                            otherSawGroup.Transforms = CalcTransforms(cutImageStPoint);

                            svgGroup.Children.Add(otherSawGroup);
                            cutImageStPoint.Y += sawBladeSawthkmm;
                        }

                        if (count == size - 1 && cutResult.minDepth - depth < 3 && !cutResult.isRemant)
                        {
                            //如果深度小于2 何如果是碎料可以保证顶头
                            SvgGroup oriSawGroup = new SvgGroup();
                            oriSawGroup.Children.Add(sawBladeRect);
                            oriSawGroup.Transforms = CalcTransforms(cutImageStPoint);

                            svgGroup.Children.Add(oriSawGroup);
                            cutImageStPoint.Y += sawBladeSawthkmm;
                        }

                        // maxSideSize only grows, so each blade is at least as long as the widest
                        // child placed so far.
                        maxSideSize = Math.Max(cutResult.Size.X, maxSideSize);

                        SetBladeSize(ref sawBladeRect, maxSideSize, sawBladeSawthkmm);
                    }
                    else
                    {
                        // Same rules along X, but the leading blade depends on depth over 2 or
                        // rear trimming.
                        if (count == 0 && cutResult.minDepth - depth < 3 && !cutResult.isRemant)
                        {
                            //如果深度小于2 何如果是碎料可以保证顶头
                            if (depth > 2 || cutImageConfig.LongtitudinalTrimmingRear > 0)
                            {
                                SvgGroup oriSawGroup = new SvgGroup();
                                oriSawGroup.Children.Add(sawBladeRect);
                                oriSawGroup.Transforms = CalcTransforms(cutImageStPoint);

                                svgGroup.Children.Add(oriSawGroup);
                                cutImageStPoint.X += sawBladeSawthkmm;
                            }


                        }
                        PointF childPointPoint = cutImageStPoint;
                        // Along X, the shift is based on the child's height and applies to recuts
                        // or to children with more than two sub-blocks.
                        if ((cutResult.isRecut || (item.sawTreeBlockResults != null && item.sawTreeBlockResults.Count > 2)) && (depth > 1 || cutImageConfig.LongtitudinalTrimmingRear > 0))
                        {
                            if (maxSideSize - cutResult.Size.Y > sawTravelSize)
                            {
                                childPointPoint.Y += sawTravelSize;
                            }
                            else if (maxSideSize - cutResult.Size.Y > 0)
                            {
                                childPointPoint.Y += (maxSideSize - cutResult.Size.Y) / 2;
                            }
                        }

                        svg.Transforms = CalcTransforms(childPointPoint);

                        svgGroup.Children.Add(svg);
                        cutImageStPoint.X = cutImageStPoint.X + cutResult.Size.X;

                        if (count != size - 1)
                        {
                            SvgGroup otherSawGroup = new SvgGroup();
                            otherSawGroup.Children.Add(sawBladeRect);
                            otherSawGroup.Transforms = CalcTransforms(cutImageStPoint);

                            svgGroup.Children.Add(otherSawGroup);
                            cutImageStPoint.X += sawBladeSawthkmm;
                        }

                        if (count == size - 1 && cutResult.minDepth - depth < 3 && !cutResult.isRemant)
                        {
                            //如果深度小于2 何如果是碎料可以保证顶头

                            SvgGroup oriSawGroup = new SvgGroup();
                            oriSawGroup.Children.Add(sawBladeRect);
                            oriSawGroup.Transforms = CalcTransforms(cutImageStPoint);

                            svgGroup.Children.Add(oriSawGroup);
                            cutImageStPoint.X += sawBladeSawthkmm;
                        }

                        maxSideSize = Math.Max(cutResult.Size.Y, maxSideSize);

                        SetBladeSize(ref sawBladeRect, sawBladeSawthkmm, maxSideSize);
                    }

                    count++;
                }
                // 补刀时，是为了防止机器震动，最小离开2毫米进行补刀，造成碎料不可回收，要确保切到对边。
                if (isTheLastOne && size > 1 && result.minDepth - depth != 1)
                {
                    // For the last sibling group with several children whose nearest leaf is not
                    // one level down, the blade is lengthened to at least the remaining extent
                    // across the cut.
                    if (g.cutDirectStyle == CutDirectStyle.TopButton)
                    {
                        maxSideSize = Math.Max(maxSideSize, surfaceStPointTL.X);
                        SetBladeSize(ref sawBladeRect, maxSideSize, sawBladeSawthkmm);
                    }
                    else if (g.cutDirectStyle == CutDirectStyle.LeftRight)
                    {
                        maxSideSize = Math.Max(maxSideSize, surfaceStPointTL.Y);
                        SetBladeSize(ref sawBladeRect, sawBladeSawthkmm, maxSideSize);
                    }
                }
                // An axis along which nothing was stacked is still 0 and takes maxSideSize.
                // Example: children stacked to Y 612, widest 800 and X never moved give size (800,
                // 612).
                cutImageSize.X = cutImageStPoint.X == 0 ? maxSideSize : cutImageStPoint.X;
                cutImageSize.Y = cutImageStPoint.Y == 0 ? maxSideSize : cutImageStPoint.Y;

                result.SvgDocument = svgGroup;
                result.Size = cutImageSize;
            }
            return result;
        }

        /// <summary>
        /// Recursive layout used by GetSvg. Each node returns its group, its size and the depth
        /// range of its leaves. Siblings are packed along the parent's cut direction, with a kerf
        /// line before each one and after the last. lastCutBoundOffset passes down unchanged.
        /// </summary>
        private RecurReturn GettBoundGroup(SawTreeBlockResult brothers, int parentDepth, PointF lastCutBoundOffset, bool isTheLastOne = false)
        {
            RecurReturn result = new RecurReturn();
            SvgGroup svgGroup = new SvgGroup();
            PointF cutImageSize = new PointF();
            PointF cutImageStPoint = new PointF();
            // Leaf: the block is drawn at the group origin and its area is added to the part or
            // remnant sum.
            if (brothers.bolckSize != null)
            {
                svgGroup.Children.Add(GetCutImageDirectElement(brothers, cutImageStPoint));

                cutImageSize.X = (float)brothers.HorizontalValue;
                cutImageSize.Y = (float)brothers.VerticalValue;

                result.Size = cutImageSize;
                result.minDepth = parentDepth;
                result.maxDepth = parentDepth;

                if (brothers.bolckSize.isRenamant)
                {
                    // Areas come from the block's Height × Width, not from HorizontalValue and
                    // VerticalValue.
                    remantBlockSize += brothers.bolckSize.Height * brothers.bolckSize.Width;
                    result.isRemant = true;
                }
                else
                {
                    blocksSize += brothers.bolckSize.Height * brothers.bolckSize.Width;
                }
                // Leaves under a last-marked branch get a small outlined triangle near their
                // top-left corner, pointing right: (5,5), (5,35), (25,20).
                if (isTheLastOne)
                {
                    SvgPath arrow = new SvgPath();
                    SvgPathSegmentList arrowPathList = new SvgPathSegmentList();

                    SvgMoveToSegment moveToSegment = new SvgMoveToSegment(false, new PointF(5, 5));
                    SvgLineSegment leftHandLineToSegment = new SvgLineSegment(false, new PointF(5, 35));
                    SvgLineSegment topHandLineToSegment = new SvgLineSegment(false, new PointF(25, 20));
                    SvgClosePathSegment closePath = new SvgClosePathSegment(false);

                    arrowPathList.Add(moveToSegment);
                    arrowPathList.Add(leftHandLineToSegment);
                    arrowPathList.Add(topHandLineToSegment);
                    arrowPathList.Add(closePath);

                    arrow.PathData = arrowPathList;

                    arrow.Fill = SvgPaintServer.None;
                    arrow.StrokeWidth = 2;
                    arrow.Stroke = new SvgColourServer(Color.Black);
                    svgGroup.Children.Add(arrow);
                }
            }
            else
            {
                // A null child list throws here. An empty list makes the Max and Min calls below
                // throw InvalidOperationException.
                int size = brothers.sawTreeBlockResults.Count;
                List<RecurReturn> brotherBuildResults = new List<RecurReturn>(size);

                // Once set, the last-mark passes to every child. A single-child node deeper than 2
                // starts it, so every leaf beneath gets the arrow.
                bool isTheLast = (size == 1 && parentDepth > 2) || isTheLastOne;

                // A node with exactly one child is a recut, and its parent moves it back by one
                // blade thickness.
                result.isRecut = size == 1;
                foreach (var son in brothers.sawTreeBlockResults)
                {
                    // All children are built before any is placed, because the kerf lines need the
                    // largest child width and height.
                    RecurReturn brotherResult = this.GettBoundGroup(son, parentDepth + 1, lastCutBoundOffset, isTheLast);
                    brotherBuildResults.Add(brotherResult);
                }

                //兄弟节点中需要横切的最大长度和纵切的最大长度
                float maxSideSize = brotherBuildResults.Max(x => x.Size.X);
                float maxVerSideSize = brotherBuildResults.Max(x => x.Size.Y);
                // Near the root (depth 0 or 1), when no child is itself a leaf, the kerf lines
                // span the full board. Example: parentDepth 1 and shallowest leaf at depth 3 give
                // 2 > 1, so the lengths become the board size.
                if (parentDepth < 2)
                {
                    if (brotherBuildResults.Min(g => g.minDepth) - parentDepth > 1)
                    {
                        maxSideSize = lastCutBoundOffset.X;
                        maxVerSideSize = lastCutBoundOffset.Y;
                    }
                }


                int index = 0;
                //一定时兄弟节点上的最大尺寸
                foreach (var brotherBuildResult in brotherBuildResults)
                {
                    SvgGroup sonConvasSvg = brotherBuildResult.SvgDocument;
                    // TopButton stacks children downward, with horizontal lines as long as the
                    // widest child. Every other style stacks them rightward, with vertical lines
                    // as tall as the tallest child.
                    if (brothers.cutDirectStyle == CutDirectStyle.TopButton)
                    {
                        //切断1下刀保障位
                        svgGroup.Children.Add(GetCutBoundDirectElement(cutImageStPoint, maxSideSize));
                        // Example with blade 4 and child heights 100 and 200: lines at 0, 104 and
                        // 308, children at 4 and 108, final Y 312. n children give n + 1 lines.
                        cutImageStPoint.Y += sawBladeSawthkmm;


                        //处理刀路需要翻一次切的情况
                        SvgTransformCollection ests = CalcTransforms(cutImageStPoint);
                        if (brotherBuildResult.isRecut)
                        {
                            // This translate is appended after the placement and moves a recut
                            // child back by one blade thickness along X.
                            ests.Add(GetBandaidTranslate(maxSideSize, brotherBuildResult.Size.X, true));
                        }
                        sonConvasSvg.Transforms = ests;

                        svgGroup.Children.Add(sonConvasSvg);
                        //切断1上刀位
                        cutImageStPoint.Y = cutImageStPoint.Y + brotherBuildResult.Size.Y;

                        if (index == size - 1)
                        {
                            svgGroup.Children.Add(GetCutBoundDirectElement(cutImageStPoint, maxSideSize));
                            cutImageStPoint.Y += sawBladeSawthkmm;
                        }

                        // Recomputed on each pass, so after the loop it holds the full stacked
                        // extent.
                        cutImageSize = new PointF(maxSideSize, cutImageStPoint.Y);

                        result.Size = cutImageSize;
                    }
                    else
                    {
                        svgGroup.Children.Add(GetCutBoundDirectElement(cutImageStPoint, maxVerSideSize, false));
                        cutImageStPoint.X += sawBladeSawthkmm;

                        //处理刀路需要翻一次切的情况
                        SvgTransformCollection es = CalcTransforms(cutImageStPoint);
                        if (brotherBuildResult.isRecut)
                        {
                            // The same one-blade move for recuts, here along Y.
                            es.Add(GetBandaidTranslate(maxVerSideSize, brotherBuildResult.Size.Y, false));
                        }
                        sonConvasSvg.Transforms = es;

                        svgGroup.Children.Add(sonConvasSvg);
                        //切断1上刀位
                        cutImageStPoint.X = cutImageStPoint.X + brotherBuildResult.Size.X;
                        //切断2

                        if (index == size - 1)
                        {
                            svgGroup.Children.Add(GetCutBoundDirectElement(cutImageStPoint, maxVerSideSize, false));
                            cutImageStPoint.X += sawBladeSawthkmm;
                        }

                        cutImageSize = new PointF(cutImageStPoint.X, maxVerSideSize);

                        result.Size = cutImageSize;
                    }

                    index++;

                }

                // Depth range of the subtree's leaves, which the parent uses in its full-board
                // test.
                result.maxDepth = brotherBuildResults.Max(s => s.maxDepth);
                result.minDepth = brotherBuildResults.Min(s => s.minDepth);
            }




            result.SvgDocument = svgGroup;


            return result;
        }

        /// <summary>
        /// Blade rectangle in the background colour at point. With isXDimension the parameter sets
        /// the width and the field the height, otherwise the reverse. Callers resize it later with
        /// SetBladeSize.
        /// </summary>
        private SvgRectangle GetSawBladeRect(PointF point, float sawBladeSawthkmm, bool isXDimension)
        {
            Color oriSawColor;

            oriSawColor = ColorTranslator.FromHtml("#E0E8F0");



            SvgRectangle sawRect = new SvgRectangle
            {
                X = point.X,
                Y = point.Y,
                Width = isXDimension ? sawBladeSawthkmm : this.sawBladeSawthkmm,
                Height = isXDimension ? this.sawBladeSawthkmm : sawBladeSawthkmm,
                Fill = new SvgColourServer(oriSawColor),
                EnableBackground = "new",
                Opacity = 1
            };

            return sawRect;
        }
        /// <summary>
        /// 切割料块图形
        /// </summary>
        /// <param name="brother"></param>
        /// <returns></returns>
        private SvgGroup GetCutImageDirectElement(SawTreeBlockResult brother, PointF oriPoint)
        {
            this.blockIndex++;
            SvgGroup cutImageGroup = new SvgGroup();


            SvgPaintServer fillColor;
            int fonterSize = 28;
            // Fill priority, where the last write wins: direction colour, then the remnant
            // pattern, then pink for Cpart or purple for Stripe. A remnant of either part type
            // therefore shows the solid colour.
            if (brother.cutDirectStyle == CutDirectStyle.LeftRight)
            {
                fillColor =
                    new SvgColourServer(ColorTranslator.FromHtml("#93AECD"));
            }
            else
            {
                fillColor =
                    new SvgColourServer(ColorTranslator.FromHtml("#A0B9D3"));
            }

            if (brother.bolckSize.isRenamant)
            {
                fillColor = this.remantStyle;
            }
            if (brother.bolckSize.PartType == PartType.Cpart)
            {
                fillColor = new SvgColourServer(Color.Pink);
            }
            else if (brother.bolckSize.PartType == PartType.Stripe)
            {
                fillColor = new SvgColourServer(Color.Purple);
            }

            var element = new SvgRectangle
            {
                X = oriPoint.X,
                Y = oriPoint.Y,
                Width = (float)brother.HorizontalValue,
                Height = (float)brother.VerticalValue,
                Fill = fillColor,
                StrokeMiterLimit = 1,
                SpaceHandling = XmlSpaceHandling.Preserve,
                EnableBackground = "new",
                Opacity = 1
            };
            SvgRectangle rect = element;
            cutImageGroup.Children.Add(rect);

            string str = string.Empty;


            // Label parts are joined with a full-width comma: the running index, then matName when
            // ShowTotalPartIndex is set, then barCode when ShowMatName is set and a barcode
            // exists.
            if (this.cutImageConfig.SawImageConfig.ShowPatternPartIndex)
            {
                str += this.blockIndex.ToString();
            }
            if (this.cutImageConfig.SawImageConfig.ShowTotalPartIndex)
            {
                str += string.IsNullOrEmpty(str) ? brother.bolckSize.matName : $"，{brother.bolckSize.matName}";
            }
            if (this.cutImageConfig.SawImageConfig.ShowMatName)
            {
                str += string.IsNullOrWhiteSpace(brother.bolckSize.barCode) ? "" : $"，{brother.bolckSize.barCode}";
            }
            if (string.IsNullOrEmpty(str))
            {
                // The fallback name is the second entry of PartArr when that array exists,
                // otherwise partName.
                str = brother.bolckSize.PartArr == null ? brother.bolckSize.partName : brother.bolckSize.PartArr[1];
            }

            // With less than 20 width units per character, OriStrCmd is shown instead. Example:
            // width 300 with a 20-character label gives 15. A label that is still empty here is
            // kept as it is.
            if (!string.IsNullOrEmpty(str) && brother.bolckSize.Width / str.Length < 20)
            {
                str = brother.bolckSize.OriStrCmd;
            }
            SvgGroup textSvg = new SvgGroup();
            SvgText blockIndexText = new SvgText()
            {
                Text = str,
                Stroke = new SvgColourServer(Color.Black),
                Fill = new SvgColourServer(Color.Black),
                TextAnchor = SvgTextAnchor.Middle,
                FontSize = fonterSize
            };
            SvgText blockWHText = new SvgText()
            {
                Text = $"{brother.HorizontalValue}x{brother.VerticalValue}",
                Stroke = new SvgColourServer(Color.Black),
                Fill = new SvgColourServer(Color.Black),
                TextAnchor = SvgTextAnchor.Middle,
                FontSize = fonterSize
            };
            // middlePoint is the block centre moved down by two font sizes (56). Example: a 400 ×
            // 300 block gives (200, 206), with the name at 192 and the size at 220.
            PointF middlePoint = new PointF((float)brother.HorizontalValue / 2, (float)brother.VerticalValue / 2 + 2 * fonterSize);
            // Unrotated blocks wider than 100 and taller than 56 show both lines. Rotated blocks
            // always show the name, and add the size only when taller than 100 and wider than 56.
            // Other unrotated blocks show only the name, half a font size below middlePoint.
            if (!rotate && brother.HorizontalValue > 100 && fonterSize * 2 < brother.VerticalValue)
            {
                blockIndexText.Transforms = CalcTransforms(new PointF(middlePoint.X, middlePoint.Y - .5f * fonterSize));
                blockWHText.Transforms = CalcTransforms(new PointF(middlePoint.X, middlePoint.Y + .5f * fonterSize));
                textSvg.Children.Add(blockIndexText);
                textSvg.Children.Add(blockWHText);
            }
            else if (rotate)
            {
                blockIndexText.Transforms = CalcTransforms(new PointF(middlePoint.X, middlePoint.Y - .5f * fonterSize));
                textSvg.Children.Add(blockIndexText);
                if (brother.VerticalValue > 100 && fonterSize * 2 < brother.HorizontalValue)
                {
                    blockWHText.Transforms = CalcTransforms(new PointF(middlePoint.X, middlePoint.Y + .5f * fonterSize));
                    textSvg.Children.Add(blockWHText);
                }
            }
            else
            {
                blockIndexText.Transforms = CalcTransforms(new PointF(middlePoint.X, middlePoint.Y + .5f * fonterSize));
                textSvg.Children.Add(blockIndexText);
            }
            // The +90 turn cancels the drawing's -90 turn, so the labels come out level. Its pivot
            // is (centre X − 28, centre Y), because middlePoint.Y minus 56 is the block's centre
            // height.
            if (rotate)
            {
                var svgTransformCollection = new SvgTransformCollection();
                SvgTransform rotateTransform = new SvgRotate(90, middlePoint.X - fonterSize, middlePoint.Y - 2 * fonterSize);
                svgTransformCollection.Add(rotateTransform);
                textSvg.Transforms = svgTransformCollection;
            }
            cutImageGroup.Children.Add(textSvg);

            return cutImageGroup;
        }

        /// <summary>
        /// Returns a new collection holding one translate, so callers can append more transforms
        /// without affecting other elements.
        /// </summary>
        private SvgTransformCollection CalcTransforms(PointF point)
        {
            SvgTransformCollection transforms = new SvgTransformCollection();
            SvgTransform translateTransform = new SvgTranslate(point.X, point.Y);
            transforms.Add(translateTransform);
            return transforms;
        }

        /// <summary>
        /// Sets both sides of the rectangle. Callers pass the blade thickness for one side and the
        /// cut length for the other.
        /// </summary>
        private void SetBladeSize(ref SvgRectangle svgRectangle, float width, float height)
        {
            svgRectangle.Width = width;
            svgRectangle.Height = height;
        }

        /// <summary>
        /// Tile for remnant fills: a 20 × 20 square with a radius-1 dot at its centre.
        /// UserSpaceOnUse ties the tiles to drawing coordinates, so neighbouring remnants share one
        /// grid. Fills find the pattern by its ID.
        /// </summary>
        private SvgPatternServer CrossPattern()
        {
            //define the pattern
            SvgCircle dot = new SvgCircle { Radius = 1, CenterX = 10, CenterY = 10, Fill = new SvgColourServer(ColorTranslator.FromHtml("#4060C0")), Stroke = SvgPaintServer.None };
            SvgRectangle background = new SvgRectangle { Width = 20, Height = 20, Fill = new SvgColourServer(ColorTranslator.FromHtml("#98BC00")), Stroke = SvgPaintServer.None };

            return new SvgPatternServer() { Width = 20, Height = 20, Children = { background, dot }, ID = "remantStyle", PatternUnits = SvgCoordinateUnits.UserSpaceOnUse };
        }

        /// <summary>
        /// Kerf line as a stroke one blade thick, offset half a thickness from surfaceStPoint so it
        /// covers exactly the band the caller skips next. Example: blade 4 at Y 104 gives a line at
        /// Y 106 that paints 104 to 108.
        /// </summary>
        private SvgLine GetCutBoundDirectElement(PointF surfaceStPoint, float lineLength, bool isXDirect = true)
        {
            // totalSize collects each line's area, length × thickness.
            totalSize += (decimal)(lineLength * sawBladeSawthkmm);
            SvgLine svgLine = new SvgLine { StrokeWidth = sawBladeSawthkmm };

            //水平辅助线
            if (isXDirect)
            {
                svgLine.StartX = surfaceStPoint.X;
                svgLine.StartY = surfaceStPoint.Y + sawBladeSawthkmm * 0.5f;
                svgLine.EndX = surfaceStPoint.X + lineLength;
                svgLine.EndY = svgLine.StartY;
                svgLine.Stroke = new SvgColourServer(ColorTranslator.FromHtml("#E0E8F0"));
            }
            else  //垂直辅助线
            {
                svgLine.StartX = surfaceStPoint.X + sawBladeSawthkmm * 0.5f;
                svgLine.StartY = surfaceStPoint.Y;
                svgLine.EndX = svgLine.StartX;
                svgLine.EndY = surfaceStPoint.Y + lineLength;
                svgLine.Stroke = new SvgColourServer(ColorTranslator.FromHtml("#E0E8F0"));
            }
            return svgLine;
        }

        /// <summary>
        /// Returns a shift of minus one blade thickness along X when isXDirect, otherwise along Y.
        /// maxSize and bandaidSize do not change the result.
        /// </summary>
        private SvgTranslate GetBandaidTranslate(float maxSize, float bandaidSize, bool isXDirect)
        {
            PointF point = new PointF();
            if (isXDirect)
            {
                point.X = -sawBladeSawthkmm;
            }
            else
            {
                point.Y = -sawBladeSawthkmm;
            }
            return new SvgTranslate(point.X, point.Y);
        }


        /// <summary>
        /// Three labels share baseline 130 at font size 35: the plate name left-anchored at x 10,
        /// the rate centred at a third of the board width, and the cutting size right-anchored 50
        /// in from the right edge. A line icon is added as well.
        /// </summary>
        private SvgGroup GetSvgHeader()
        {
            SvgGroup svgGroup = new SvgGroup();

            string matName = $"Plate Number :{cutImageConfig.MatName}";
            // Prints WastRatio as a percentage with two decimals, e.g. 0.16 becomes 16.00%.
            string floorUtilityRatio = $"Board Rate :{(svgResult.WastRatio * 100).ToString("F2")}%";

            string plateOperation = $"Cutting Size :{sawGenResults.HorizontalValue}*{sawGenResults.VerticalValue}-{this.ltsOper} ";
            var color = ColorTranslator.FromHtml("#4060C0");
            SvgText floorName = new SvgText()
            {
                Text = matName,
                Stroke = new SvgColourServer(color),
                Fill = new SvgColourServer(color),
                FontSize = 35,
                TextAnchor = SvgTextAnchor.Start,
                Transforms = CalcTransforms(new PointF(10, 130))
            };

            svgGroup.Children.Add(floorName);

            SvgText floorUtilityText = new SvgText()
            {
                Text = floorUtilityRatio,
                Stroke = new SvgColourServer(color),
                Fill = new SvgColourServer(color),
                FontSize = 35,
                TextAnchor = SvgTextAnchor.Middle,
                Transforms = CalcTransforms(new PointF((float)(sawGenResults.HorizontalValue / 3), 130))
            };

            svgGroup.Children.Add(floorUtilityText);

            SvgText operationText = new SvgText()
            {
                Text = plateOperation,
                Stroke = new SvgColourServer(color),
                Fill = new SvgColourServer(color),
                FontSize = 35,
                TextAnchor = SvgTextAnchor.End,
                Transforms = CalcTransforms(new PointF((float)(sawGenResults.HorizontalValue - 50), 130))
            };

            svgGroup.Children.Add(operationText);

            // The icon origin sits 300 left of the two-thirds mark at y 50, so the 300-wide icon
            // ends at two-thirds of the board width.
            var machineIconTopPointF = new PointF((float)(2 * sawGenResults.HorizontalValue / 3 - 300), 50);

            SvgGroup machineIconGroup = new SvgGroup()
            {
                Transforms = CalcTransforms(machineIconTopPointF)
            };

            // Consecutive SvgUnit pairs are x, y points. This polyline is the arrowhead (100,25),
            // (0,0), (100,-25) at the left end of the shaft.
            SvgPointCollection verticalPoints = new SvgPointCollection();
            verticalPoints.Add(new SvgUnit(100));
            verticalPoints.Add(new SvgUnit(25));
            verticalPoints.Add(new SvgUnit(0));
            verticalPoints.Add(new SvgUnit(0));
            verticalPoints.Add(new SvgUnit(100));
            verticalPoints.Add(new SvgUnit(-25));
            SvgPolyline verticalLine = new SvgPolyline
            {
                Points = verticalPoints,
                Stroke = new SvgColourServer(color),
                Fill = SvgPaintServer.None,
                StrokeWidth = new SvgUnit(3)
            };

            // Arrowhead at the right end: (200,25), (300,0), (200,-25).
            SvgPointCollection horizontalPoints = new SvgPointCollection();
            horizontalPoints.Add(new SvgUnit(200));
            horizontalPoints.Add(new SvgUnit(25));
            horizontalPoints.Add(new SvgUnit(300));
            horizontalPoints.Add(new SvgUnit(0));
            horizontalPoints.Add(new SvgUnit(200));
            horizontalPoints.Add(new SvgUnit(-25));
            SvgPointCollection pointsCollection = horizontalPoints;
            SvgPolyline horizontlaLine = new SvgPolyline
            {
                Points = pointsCollection,
                Stroke = new SvgColourServer(color),
                Fill = SvgPaintServer.None,
                StrokeWidth = new SvgUnit(3)
            };


            // Shaft from (0,0) to (300,0). With the two heads, the icon is a 300-wide
            // double-headed arrow spanning y 25 to 75 on the page.
            SvgLine rightLine = new SvgLine
            {
                StartX = new SvgUnit(0),
                StartY = new SvgUnit(0),
                EndX = new SvgUnit(300),
                EndY = new SvgUnit(0),
                Stroke = new SvgColourServer(color),
                Fill = SvgPaintServer.None,
                StrokeWidth = new SvgUnit(3)
            };
            machineIconGroup.Children.Add(verticalLine);
            machineIconGroup.Children.Add(horizontlaLine);
            machineIconGroup.Children.Add(rightLine);
            svgGroup.Children.Add(machineIconGroup);
            return svgGroup;
        }

    }


}
