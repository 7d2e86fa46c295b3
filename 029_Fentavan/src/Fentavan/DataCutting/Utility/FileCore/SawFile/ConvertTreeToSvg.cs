/*
 * Renders a saw cut tree as one SVG document. GetSvg sizes the document to the root board, lays
 * down a background and calls CombineSvg, which recurses over the tree. Each leaf becomes a tagged
 * rectangle, and each inner node's children are laid end to end along its cut direction with kerf
 * lines before, between and after them. During the recursion, CombineSvg and CreateCutLine add to
 * the part, offcut and kerf totals held in fields, which CreatePannel then reads for the optional
 * header. Those totals and partIndex start at zero with the instance and only grow, so they match
 * a single GetSvg call only on a fresh instance. RecurReturn carries each subtree's group, size,
 * depth range and offcut or recut flags back to its parent.
 */
using System.Linq;

namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    public partial class ConvertTreeToSvg
    {
        /// <summary>
        /// This is the root of the tree; its HorizontalValue and VerticalValue set the document,
        /// background and maximum layout size.
        /// </summary>
        private NestingLibPort.Model.SawTreeBlockResult sawTreeBlockResult;
        /// <summary>
        /// The kerf width is used as the cut-line stroke width, as the step between siblings and as
        /// the multiplier in totalCutLength.
        /// </summary>
        private float bladeWidth;
        private Svg.SvgDocument svgDocument;
        /// <summary>
        /// This is the indent in RecursionCutGraph for a recut strip whose width falls short of the
        /// widest sibling by more than this amount.
        /// </summary>
        private float patternSpace;
        private float patternSpaceHalf;
        private readonly CutImageConfig config;
        private int partIndex;
        /// <summary>
        /// Each of these sums bolckSize.Height × Width over the non-offcut leaves and the offcut
        /// leaves respectively, as CombineSvg visits them.
        /// </summary>
        private decimal TotalCutAreaMain;
        private decimal TotalCutAreaRemanant;
        /// <summary>
        /// This holds the sum of cut length × bladeWidth over every CreateCutLine call.
        /// </summary>
        private decimal totalCutLength;
        private string englishColor;
        /// <summary>
        /// The same instance is both the definitions entry and the fill that CreateTag gives to
        /// offcut leaves.
        /// </summary>
        private readonly Svg.SvgPatternServer patternNet;

        /// <summary>
        /// Draws one board's cut tree with the kerf width and trims of its material (the saw
        /// blade thickness of the length saw is the drawn kerf). Recut children narrower than their
        /// strip are indented by 50 units. The offcut net pattern is put in the document's
        /// definitions so offcut fills can refer to it.
        /// </summary>
        public ConvertTreeToSvg(NestingLibPort.Model.SawTreeBlockResult tree, CutImageConfig cutImageConfig)
        {
            this.sawTreeBlockResult = tree;
            this.config = cutImageConfig;
            this.bladeWidth = cutImageConfig.SawBladeSthLs;
            this.patternSpace = 50f;
            this.patternSpaceHalf = this.patternSpace / 2f;
            // The pattern is created before the document so that it can be placed in the
            // definitions, which are the first child of the document.
            this.patternNet = createNetGroup();
            this.svgDocument = new Svg.SvgDocument();
            var definitions = new Svg.SvgDefinitionList();
            definitions.Children.Add(this.patternNet);
            this.svgDocument.Children.Add(definitions);
        }

        public Svg.SvgDocument GetSvg()
        {
            // The document starts at the root board size; a header later adds 400 units of height.
            svgDocument.Width = (float)sawTreeBlockResult.HorizontalValue;
            svgDocument.Height = (float)sawTreeBlockResult.VerticalValue;
            svgDocument.X = 0;
            svgDocument.Y = 0;
            svgDocument.Ppi = 300;

            var background = new Svg.SvgRectangle();
            background.X = 0;
            background.Y = 0;
            background.Width = (float)sawTreeBlockResult.HorizontalValue;
            background.Height = (float)sawTreeBlockResult.VerticalValue;
            background.Fill = new Svg.SvgColourServer(System.Drawing.ColorTranslator.FromHtml("#F9E1CA"));
            background.EnableBackground = "new";
            background.SpaceHandling = Svg.XmlSpaceHandling.Preserve;
            background.Stroke = new Svg.SvgColourServer(System.Drawing.Color.BlanchedAlmond);
            background.StrokeMiterLimit = 10f;
            background.FillRule = Svg.SvgFillRule.EvenOdd;

            // This is passed as sawingMaximumSize, which CombineSvg uses to stretch kerf lines
            // across the whole board near the root.
            var size = new System.Drawing.PointF((float)sawTreeBlockResult.HorizontalValue, (float)sawTreeBlockResult.VerticalValue);

            var mainGroup = new Svg.SvgGroup();
            var rootGroup = new Svg.SvgGroup();

            // The root's child list must not be null because its Count is read here. A root with
            // one child starts at level 0, so that child keeps the full board as sizeLast;
            // otherwise the root starts at level 1. The starting level shifts the depth tests in
            // CombineSvg (recursionIndex > 2, recursionIndex < 2).
            var result = CombineSvg(sawTreeBlockResult,
                sawTreeBlockResult.sawTreeBlockResults.Count == 1 ? 0 : 1,
                size,
                false,
                new System.Drawing.SizeF
                {
                    Height = (float)sawTreeBlockResult.VerticalValue,
                    Width = (float)sawTreeBlockResult.HorizontalValue
                });

            if (this.config.SawImageConfig.ShowHeader)
            {
                // Adds 400 units of height and shifts the board down below the header text rows
                // (baselines 120, 160 and 200, font size 35).
                svgDocument.Height = (float)svgDocument.Height + 400f;
                mainGroup.Transforms = transformList(new System.Drawing.PointF(0, 200 + 35));
                rootGroup.Children.Add(CreatePannel());
            }

            // The background is added before the cut tree, so the parts are painted over it.
            mainGroup.Children.Add(background);
            mainGroup.Children.Add(result.SvgDocument);
            rootGroup.Children.Add(mainGroup);
            // The root group is added after the definitions list, so the net pattern is declared
            // earlier in the document than the fills that use it.
            svgDocument.Children.Add(rootGroup);

            return svgDocument;
        }

        /// <summary>
        /// This is a second layout that shares the leaf handling of CombineSvg but draws kerfs as
        /// cutLine rectangles, which Path resizes to hOuterEdge, the largest cross size seen so
        /// far. Recut strips are indented, and the trim settings decide whether the first and last
        /// kerfs are drawn.
        /// </summary>
        private RecurReturn RecursionCutGraph(NestingLibPort.Model.SawTreeBlockResult sawTreeBlockResult,
            int recursionIndex,
            System.Drawing.PointF sawingMaximumSize,
            bool isLastLevel)
        {
            var result = new RecurReturn();
            var mainGroup = new Svg.SvgGroup();
            System.Drawing.PointF size = new System.Drawing.PointF();
            System.Drawing.PointF point = new System.Drawing.PointF();

            if (sawTreeBlockResult.bolckSize != null)
            {
                mainGroup.Children.Add(CreateTag(sawTreeBlockResult, point));
                size.X = (float)sawTreeBlockResult.HorizontalValue;
                size.Y = (float)sawTreeBlockResult.VerticalValue;
                result.Size = size;
                result.SvgDocument = mainGroup;
                result.minDepth = recursionIndex;
                result.maxDepth = recursionIndex;
                if (sawTreeBlockResult.bolckSize.isRenamant)
                {
                    result.isRemant = true;
                }
                return result;
            }

            var treeCount = sawTreeBlockResult.sawTreeBlockResults.Count;
            var i = 0;
            // This holds the running maximum cross-axis size of the children placed so far; it
            // sets the kerf length and the gap used for indenting.
            var hOuterEdge = 0f;
            var cutLine = CreateRectangle(new System.Drawing.PointF(), bladeWidth, true);

            foreach (var subTree in sawTreeBlockResult.sawTreeBlockResults)
            {
                // The child receives the space left between the current offset and the maximum
                // size.
                var restSize = new System.Drawing.PointF(sawingMaximumSize.X - point.X, sawingMaximumSize.Y - point.Y);

                //创建子节点
                var recurRes = RecursionCutGraph(subTree,
                    recursionIndex + 1,
                    restSize,
                    i == treeCount - 1);

                // Offcut children are left out of the depth range, so they do not affect the later
                // checks on how deep the shallowest leaf lies.
                if (!recurRes.isRemant)
                {
                    result.minDepth = System.Math.Min(recurRes.minDepth, result.minDepth);
                    result.maxDepth = System.Math.Max(recurRes.maxDepth, result.maxDepth);
                }

                var subDoc = recurRes.SvgDocument;

                // A single child below the root is treated as a recut. It is placed with an
                // optional kerf before it and a kerf after it, advancing along Y when the child
                // cuts left-right and along X otherwise.
                if (treeCount == 1 && recursionIndex > 0)
                {
                    result.isRecut = true;

                    if (subTree.cutDirectStyle == NestingLibPort.Enums.CutDirectStyle.LeftRight)
                    {
                        // For the last sibling whose leaves lie at least two levels deeper, the
                        // kerf spans the whole maximum width instead of only the child.
                        if (recurRes.minDepth - recursionIndex >= 2 && isLastLevel)
                        {
                            hOuterEdge = sawingMaximumSize.X;
                        }

                        if (recursionIndex > 2 || config.LongtitudinalTrimmingFront > 0f)
                        {
                            var frontGroup = new Svg.SvgGroup();
                            frontGroup.Children.Add(cutLine);
                            frontGroup.Transforms = transformList(point);
                            mainGroup.Children.Add(frontGroup);
                            point.Y += bladeWidth;
                        }

                        subDoc.Transforms = transformList(point);
                        mainGroup.Children.Add(subDoc);
                        point.Y += recurRes.Size.Y;

                        var rearGroup = new Svg.SvgGroup();
                        rearGroup.Children.Add(cutLine);
                        rearGroup.Transforms = transformList(point);
                        mainGroup.Children.Add(rearGroup);
                        point.Y += bladeWidth;

                        hOuterEdge = System.Math.Max(recurRes.Size.X, hOuterEdge);
                        Path(ref cutLine, hOuterEdge, bladeWidth);
                    }
                    else
                    {
                        if (recurRes.minDepth - recursionIndex >= 2 && isLastLevel)
                        {
                            hOuterEdge = sawingMaximumSize.Y;
                        }

                        if (recursionIndex > 2 || config.LongtitudinalTrimmingFront > 0f)
                        {
                            var frontGroup = new Svg.SvgGroup();
                            frontGroup.Children.Add(cutLine);
                            frontGroup.Transforms = transformList(point);
                            mainGroup.Children.Add(frontGroup);
                            point.X += bladeWidth;
                        }

                        subDoc.Transforms = transformList(point);
                        mainGroup.Children.Add(subDoc);
                        point.X += recurRes.Size.X;

                        var rearGroup = new Svg.SvgGroup();
                        rearGroup.Children.Add(cutLine);
                        rearGroup.Transforms = transformList(point);
                        mainGroup.Children.Add(rearGroup);
                        point.X += bladeWidth;

                        hOuterEdge = System.Math.Max(recurRes.Size.Y, hOuterEdge);
                        Path(ref cutLine, bladeWidth, hOuterEdge);
                    }
                }
                else if (sawTreeBlockResult.cutDirectStyle == NestingLibPort.Enums.CutDirectStyle.TopButton)
                {
                    // A leading kerf is drawn only before the first child, only when that child is
                    // not an offcut and its leaves are within two levels, and only past level 1 or
                    // when front trimming is set.
                    if (i == 0 && recurRes.minDepth - recursionIndex < 3 && !recurRes.isRemant &&
                        (recursionIndex > 1 || config.LongtitudinalTrimmingFront > 0f))
                    {
                        var frontGroup = new Svg.SvgGroup();
                        frontGroup.Children.Add(cutLine);
                        frontGroup.Transforms = transformList(point);
                        mainGroup.Children.Add(frontGroup);
                        point.Y += bladeWidth;
                    }

                    var subPoint = point;
                    if (recurRes.isRecut || (subTree.sawTreeBlockResults != null && subTree.sawTreeBlockResults.Count > 1))
                    {
                        if (recursionIndex > 1 || config.LongtitudinalTrimmingFront > 0f)
                        {
                            // Example: with hOuterEdge 1200, a 1000-wide child leaves a gap of 200
                            // > 50 and is indented 50. A 1180-wide child leaves a gap of 20 and is
                            // centred with an indent of 10.
                            if (hOuterEdge - recurRes.Size.X > patternSpace)
                            {
                                subPoint.X += patternSpace;
                            }
                            else if (hOuterEdge - recurRes.Size.X > 0f)
                            {
                                subPoint.X += (hOuterEdge - recurRes.Size.X) / 2f;
                            }
                        }
                    }

                    subDoc.Transforms = transformList(subPoint);
                    mainGroup.Children.Add(subDoc);
                    point.Y += recurRes.Size.Y;

                    // A kerf follows every child except the last, which gets one only when it is
                    // not an offcut and its leaves are within two levels.
                    if (i != treeCount - 1 ||
                        (recurRes.minDepth - recursionIndex < 3 && !recurRes.isRemant))
                    {
                        var rearGroup = new Svg.SvgGroup();
                        rearGroup.Children.Add(cutLine);
                        rearGroup.Transforms = transformList(point);
                        mainGroup.Children.Add(rearGroup);
                        point.Y += bladeWidth;
                    }

                    hOuterEdge = System.Math.Max(recurRes.Size.X, hOuterEdge);
                    Path(ref cutLine, hOuterEdge, bladeWidth);
                }
                else
                {
                    // This mirrors the top-bottom branch along X, but it checks rear trimming
                    // instead of front trimming.
                    if (i == 0 && recurRes.minDepth - recursionIndex < 3 && !recurRes.isRemant &&
                        (recursionIndex > 2 || config.LongtitudinalTrimmingRear > 0f))
                    {
                        var frontGroup = new Svg.SvgGroup();
                        frontGroup.Children.Add(cutLine);
                        frontGroup.Transforms = transformList(point);
                        mainGroup.Children.Add(frontGroup);
                        point.X += bladeWidth;
                    }

                    var subPoint = point;
                    if (recurRes.isRecut || (subTree.sawTreeBlockResults != null && subTree.sawTreeBlockResults.Count > 2))
                    {
                        if (recursionIndex > 1 || config.LongtitudinalTrimmingRear > 0f)
                        {
                            if (hOuterEdge - recurRes.Size.Y > patternSpace)
                            {
                                subPoint.Y += patternSpace;
                            }
                            else if (hOuterEdge - recurRes.Size.Y > 0f)
                            {
                                subPoint.Y += (hOuterEdge - recurRes.Size.Y) / 2f;
                            }
                        }
                    }

                    subDoc.Transforms = transformList(subPoint);
                    mainGroup.Children.Add(subDoc);
                    point.X += recurRes.Size.X;

                    if (i != treeCount - 1 ||
                        (recurRes.minDepth - recursionIndex < 3 && !recurRes.isRemant))
                    {
                        var rearGroup = new Svg.SvgGroup();
                        rearGroup.Children.Add(cutLine);
                        rearGroup.Transforms = transformList(point);
                        mainGroup.Children.Add(rearGroup);
                        point.X += bladeWidth;
                    }

                    hOuterEdge = System.Math.Max(recurRes.Size.Y, hOuterEdge);
                    Path(ref cutLine, bladeWidth, hOuterEdge);
                }

                i++;
            }

            // On the last sibling at a level with several children, unless the shallowest leaf
            // sits directly below, the kerf is stretched to the full maximum size.
            if (isLastLevel && treeCount > 1 && result.minDepth - recursionIndex != 1)
            {
                if (sawTreeBlockResult.cutDirectStyle == NestingLibPort.Enums.CutDirectStyle.TopButton)
                {
                    hOuterEdge = System.Math.Max(hOuterEdge, sawingMaximumSize.X);
                    Path(ref cutLine, hOuterEdge, bladeWidth);
                }
                else if (sawTreeBlockResult.cutDirectStyle == NestingLibPort.Enums.CutDirectStyle.LeftRight)
                {
                    hOuterEdge = System.Math.Max(hOuterEdge, sawingMaximumSize.Y);
                    Path(ref cutLine, bladeWidth, hOuterEdge);
                }
            }

            // An axis that never advanced falls back to hOuterEdge; in a top-bottom stack, for
            // example, point.X stays 0, so the width is the widest child.
            size.X = point.X == 0f ? hOuterEdge : point.X;
            size.Y = point.Y == 0f ? hOuterEdge : point.Y;
            result.SvgDocument = mainGroup;
            result.Size = size;

            return result;
        }

        /// <summary>
        /// This is the layout GetSvg uses. Each node returns a group positioned at its own origin,
        /// and the caller places it with a translate. sizeLast is the space this node may fill and
        /// is used only to size the leftover label.
        /// </summary>
        private RecurReturn CombineSvg(NestingLibPort.Model.SawTreeBlockResult sawTreeBlockResult,
            int recursionIndex,
            System.Drawing.PointF sawingMaximumSize,
            bool isLastLevel,
            System.Drawing.SizeF sizeLast)
        {
            var result = new RecurReturn();
            var mainGroup = new Svg.SvgGroup();
            System.Drawing.PointF size = new System.Drawing.PointF();
            System.Drawing.PointF point = new System.Drawing.PointF();

            if (sawTreeBlockResult.bolckSize != null)
            {
                mainGroup.Children.Add(CreateTag(sawTreeBlockResult, point));
                size.X = (float)sawTreeBlockResult.HorizontalValue;
                size.Y = (float)sawTreeBlockResult.VerticalValue;
                result.Size = size;
                result.minDepth = recursionIndex;
                result.maxDepth = recursionIndex;

                if (sawTreeBlockResult.bolckSize.isRenamant)
                {
                    TotalCutAreaRemanant += sawTreeBlockResult.bolckSize.Height * sawTreeBlockResult.bolckSize.Width;
                    result.isRemant = true;
                }
                else
                {
                    TotalCutAreaMain += sawTreeBlockResult.bolckSize.Height * sawTreeBlockResult.bolckSize.Width;
                }

                // Leaves under a flagged branch get a small triangle outline in their top-left
                // corner at (5,5), (5,35) and (25,20).
                if (isLastLevel)
                {
                    Svg.SvgPath svgPath = new Svg.SvgPath();
                    Svg.Pathing.SvgPathSegmentList pathList = new Svg.Pathing.SvgPathSegmentList();
                    pathList.Add(new Svg.Pathing.SvgMoveToSegment(false, new System.Drawing.PointF(5, 5)));
                    pathList.Add(new Svg.Pathing.SvgLineSegment(false, new System.Drawing.PointF(5, 35)));
                    pathList.Add(new Svg.Pathing.SvgLineSegment(false, new System.Drawing.PointF(25, 20)));
                    pathList.Add(new Svg.Pathing.SvgClosePathSegment(false));
                    svgPath.PathData = pathList;

                    svgPath.Fill = Svg.SvgPaintServer.None;
                    svgPath.StrokeWidth = 2;
                    svgPath.Stroke = new Svg.SvgColourServer(System.Drawing.Color.Black);
                    mainGroup.Children.Add(svgPath);
                }
            }
            else if (sawTreeBlockResult.sawTreeBlockResults != null)
            {
                var treeCount = sawTreeBlockResult.sawTreeBlockResults.Count;
                //结果矩阵
                System.Collections.Generic.List<RecurReturn> subResultList = new System.Collections.Generic.List<RecurReturn>(treeCount);

                // This becomes each child's isLastLevel. It is set for a single-child node deeper
                // than level 2, and once set it passes down to every descendant.
                var Brack_Off = (treeCount == 1 && recursionIndex > 2) | isLastLevel;
                // A parent that sees this flag appends CreateBladeOffset to this node's transform.
                result.isRecut = treeCount == 1;

                foreach (var sub in sawTreeBlockResult.sawTreeBlockResults)
                {
                    // Each child's space is sizeLast narrowed along the cut axis. For a top-bottom
                    // parent with sizeLast 2440×1220 and a child 300 high, the result is 2440×300;
                    // a left-right parent narrows the width instead.
                    var res = sizeLast;
                    if (recursionIndex > 0 || sawTreeBlockResult.sawTreeBlockResults.Count > 1)
                    {
                        if (sawTreeBlockResult.cutDirectStyle == NestingLibPort.Enums.CutDirectStyle.LeftRight)
                        {
                            res.Width = (float)sub.HorizontalValue;
                        }
                        else
                        {
                            res.Height = (float)sub.VerticalValue;
                        }
                    }

                    var subRes = CombineSvg(sub,
                        recursionIndex + 1,
                        sawingMaximumSize,
                        Brack_Off,
                        res);
                    subResultList.Add(subRes);
                }

                var maxX = subResultList.Max(a => a.Size.X);
                var maxY = subResultList.Max(a => a.Size.Y);

                // Near the root (level 0 or 1), when every child's leaves lie at least two levels
                // below, the kerf lines span the whole board instead of the largest child. For
                // example, level 1 with a minimum child depth of 3 gives 3 − 1 = 2 > 1.
                if (recursionIndex < 2 && subResultList.Min(a => a.minDepth) - recursionIndex > 1)
                {
                    maxX = sawingMaximumSize.X;
                    maxY = sawingMaximumSize.Y;
                }

                for (int i = 0; i < subResultList.Count; i++)
                {
                    var subRes = subResultList[i];

                    // A top-bottom node stacks its children downward with a kerf above each one
                    // and a closing kerf after the last. With children 300 and 500 high and a
                    // blade of 4, the cuts fall at y 0, 304 and 808, and the height is 812.
                    if (sawTreeBlockResult.cutDirectStyle == NestingLibPort.Enums.CutDirectStyle.TopButton)
                    {
                        mainGroup.Children.Add(CreateCutLine(point, maxX, true));
                        point.Y += bladeWidth;

                        var transforms = transformList(point);
                        if (subRes.isRecut)
                        {
                            transforms.Add(CreateBladeOffset(maxX, subRes.Size.X, true));
                        }
                        subRes.SvgDocument.Transforms = transforms;
                        mainGroup.Children.Add(subRes.SvgDocument);
                        point.Y += subRes.Size.Y;

                        if (i == treeCount - 1)
                        {
                            mainGroup.Children.Add(CreateCutLine(point, maxX, true));
                            point.Y += bladeWidth;
                        }

                        // The size is rewritten on every pass, so the value after the last child
                        // is the one that counts.
                        result.Size = new System.Drawing.PointF(maxX, point.Y);
                    }
                    else
                    {
                        // Any style other than top-bottom lays the children left to right in the
                        // same way, with kerfs as tall as maxY.
                        mainGroup.Children.Add(CreateCutLine(point, maxY, false));
                        point.X += bladeWidth;

                        var transforms = transformList(point);
                        if (subRes.isRecut)
                        {
                            transforms.Add(CreateBladeOffset(maxY, subRes.Size.Y, false));
                        }
                        subRes.SvgDocument.Transforms = transforms;
                        mainGroup.Children.Add(subRes.SvgDocument);
                        point.X += subRes.Size.X;

                        if (i == treeCount - 1)
                        {
                            mainGroup.Children.Add(CreateCutLine(point, maxY, false));
                            point.X += bladeWidth;
                        }

                        result.Size = new System.Drawing.PointF(point.X, maxY);
                    }
                }

                //剩余尺寸
                var rest = sizeLast;
                // The leftover space is sizeLast minus the drawn run along the cut axis. For
                // example, a sizeLast height of 1220 minus point.Y 812 leaves 408.
                if (sawTreeBlockResult.cutDirectStyle == NestingLibPort.Enums.CutDirectStyle.LeftRight)
                {
                    rest.Width -= point.X;
                }
                else
                {
                    rest.Height -= point.Y;
                }

                // A size label is drawn only when the leftover meets all three configured minimums
                // for width, height and area.
                if (rest.Width >= config.SawImageConfig.MinRemainWidth &&
                    rest.Height >= config.SawImageConfig.MinRemainHeight &&
                    rest.Width * rest.Height >= config.SawImageConfig.MinRemainArea)
                {
                    Svg.SvgText text = new Svg.SvgText();
                    text.Text = string.Format("长:{0},宽:{1}", rest.Width, rest.Height);
                    text.Stroke = new Svg.SvgColourServer(System.Drawing.Color.Black);
                    text.Fill = new Svg.SvgColourServer(System.Drawing.Color.Black);
                    text.TextAnchor = Svg.SvgTextAnchor.Middle;
                    text.FontSize = 28;
                    // The label sits at the leftover's centre, shifted by the same +56 and −14 as
                    // part labels, and the second translate moves it past the drawn run. With a
                    // 2440×408 leftover after y 812, it lands at (1220, 1058).
                    var commonPoint = new System.Drawing.PointF(rest.Width / 2, rest.Height / 2 + 56);
                    text.Transforms = new Svg.Transforms.SvgTransformCollection();
                    text.Transforms.Add(new Svg.Transforms.SvgTranslate(commonPoint.X, commonPoint.Y - 14));
                    text.Transforms.Add(new Svg.Transforms.SvgTranslate(point.X, point.Y));
                    mainGroup.Children.Add(text);
                }

                // The depth range covers all children, including offcuts. A node with neither
                // bolckSize nor children returns an empty group with zero size and depth 0.
                result.maxDepth = subResultList.Max(a => a.maxDepth);
                result.minDepth = subResultList.Min(a => a.minDepth);
            }

            result.SvgDocument = mainGroup;
            return result;
        }

        private Svg.SvgRectangle CreateRectangle(System.Drawing.PointF point, float width, bool rotate90)
        {
            // A horizontal bar (rotate90) is width long and one blade tall; otherwise the bar is
            // one blade wide and width tall, each with its own colour.
            string fileColor = rotate90 ? "#E0BCDE" : "#F5BCB1";
            var color = new Svg.SvgColourServer(System.Drawing.ColorTranslator.FromHtml(fileColor));

            var rectangle1 = new Svg.SvgRectangle
            {
                X = point.X,
                Y = point.Y,
                Width = rotate90 ? width : (float)this.bladeWidth,
                Height = rotate90 ? (float)this.bladeWidth : width,

                Fill = color,
                EnableBackground = "new",
                Opacity = 1,
            };
            return rectangle1;
        }

        private Svg.Transforms.SvgTransformCollection transformList(System.Drawing.PointF point)
        {
            // A new collection is returned on every call, so CombineSvg can append a blade offset
            // to one element's transforms without affecting another element.
            return new Svg.Transforms.SvgTransformCollection
                {
                    new Svg.Transforms.SvgTranslate(point.X, point.Y)
                };
        }

        private void Path(ref Svg.SvgRectangle info, float width, float height)
        {
            // RecursionCutGraph passes (length, bladeWidth) for horizontal kerfs and (bladeWidth,
            // length) for vertical ones.
            info.Width = width;
            info.Height = height;
        }

        private Svg.SvgPatternServer createNetGroup()
        {
            var circle = new Svg.SvgCircle()
            {
                Radius = 1,
                CenterX = 10,
                CenterY = 10,
                Fill = new Svg.SvgColourServer(System.Drawing.ColorTranslator.FromHtml("#E0BCDE")),
                Stroke = Svg.SvgPaintServer.None
            };

            var rectangle = new Svg.SvgRectangle()
            {
                Width = 20,
                Height = 20,
                Fill = new Svg.SvgColourServer(System.Drawing.ColorTranslator.FromHtml("#F9E1CA")),
                Stroke = Svg.SvgPaintServer.None
            };

            // The tile is a 20×20 square in the background colour with a dot of radius 1 at its
            // centre. Fills that use this pattern refer to it through the ID "net".
            var pn = new Svg.SvgPatternServer() { Width = 20, Height = 20 };
            pn.Children.Add(rectangle);
            pn.Children.Add(circle);
            pn.ID = "net";
            pn.PatternUnits = Svg.SvgCoordinateUnits.ObjectBoundingBox;
            return pn;
        }
    }
}
