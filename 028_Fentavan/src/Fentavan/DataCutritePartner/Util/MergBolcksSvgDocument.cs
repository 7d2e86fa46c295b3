/*
 * Draws a cutting result as an SVG picture of one board: a background rectangle for the whole
 * board, a filled rectangle with label and size text for each contained block, and a black line
 * for each saw cut. Either a SawTreeBlockResult tree or a LayOutMode tree can be drawn. Each
 * public drawBolckResultSVG overload builds the document, then adds the board, the blocks and the
 * cut lines in that order, so later elements paint over earlier ones. Fill colours come from
 * static paints built once in the static constructor. The static grain field is written by the
 * tree overload and read while its blocks are drawn, so every call shares it.
 */
using Core.Text;
using Fentavan.DataCutritePartner.Data;
using Fentavan.DataCutritePartner.Model;
using Fentavan.DataCutritePartner.RectUtil.Model;
using Svg;
using Svg.Transforms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Fentavan.DataCutritePartner.Util
{
    /// <summary>
    /// All drawing goes through static methods that append children to the SvgDocument passed in,
    /// so nothing here depends on an instance.
    /// </summary>
    public class MergBolcksSvgDocument
    {
        public SvgDocument svgDoc;

        /// <summary>
        /// Built once in the static constructor and assigned as Fill or Stroke on elements of every
        /// document; black strokes on blocks and cut lines are instead created as a new
        /// SvgColourServer per element.
        /// </summary>
        private static SvgPaintServer blackPaint;
        private static SvgPaintServer backgroundPaint;
        private static SvgPaintServer partPaint;
        private static SvgPaintServer sparePaint;
        private static SvgPaintServer textPaint;
        private static SvgPaintServer remnantPaint;
        private static SvgPaintServer reCutPaint;
        /// <summary>
        /// Written from _grain by the SawTreeBlockResult overload and compared in drawBolckContain
        /// to decide whether remnant rectangles swap width and height. The LayOutMode overload
        /// never writes it, so it keeps the value left by the last tree call.
        /// </summary>
        private static string grain;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SvgDocument drawBolckResultSVG(SawTreeBlockResult _SawBlockResult, decimal _sawRadius, string _grain = "")
        {
            // The document is sized to the board itself, so block positions and sizes from the
            // tree can be used directly as SVG coordinates.
            float width = (float)_SawBlockResult.HorizontalValue;
            float height = (float)_SawBlockResult.VerticalValue;
            // Must be stored before drawBolckContain runs, because that method reads the static
            // field rather than a parameter.
            grain = _grain;
            SvgDocument document = new SvgDocument();
            document.Ppi = 300;
            document.Width = width;
            document.Height = height;
            document.Fill = backgroundPaint;
            // Board first, then blocks, then cut lines. SVG paints children in order, so
            // reordering these calls would hide blocks under the board background or cut lines
            // under blocks.
            addBoardRectangle(_SawBlockResult, document, _sawRadius);
            drawBolckContain(_SawBlockResult, document, _sawRadius);
            createCutLineByBlockResult(_SawBlockResult, document, _sawRadius);
            return document;
        }

        /// <summary>
        /// Same pipeline as the tree overload, but block sizes come from rectSize and no re-cut
        /// marking or grain check happens, so blocks are coloured only as remnant or part.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SvgDocument drawBolckResultSVG(LayOutMode _layoutMode, decimal _sawRadius)
        {
            float width = (float)_layoutMode.HorizontalValue;
            float height = (float)_layoutMode.VerticalValue;
            SvgDocument document = new SvgDocument();
            document.Ppi = 300;
            document.Width = width;
            document.Height = height;
            document.Fill = backgroundPaint;
            addBoardRectangle(_layoutMode, document, _sawRadius);
            drawLayoutBlocks(_layoutMode, document, _sawRadius);
            createCutLineBylayOut(_layoutMode, document, _sawRadius);
            return document;
        }

        /// <summary>
        /// For every node returned by CollectLayOutModes, draws one line just past its far edge,
        /// offset by half the saw radius so the line sits in the kerf rather than on the block.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void createCutLineBylayOut(LayOutMode layOutMode, SvgDocument document, decimal sawRadius)
        {
            foreach (LayOutMode sawTreeBlockResult in SawBolckResultUtil.CollectLayOutModes(layOutMode))
            {
                // Any style other than TopButton gives a vertical cut to the right of the node.
                // Example: position (100,50), HorizontalValue 300, VerticalValue 200 and sawRadius
                // 4 give a line at x=302 from y=50 to y=250.
                if (sawTreeBlockResult.cutDirectStyle != Enums.CutDirectStyle.TopButton)
                {
                    PointF Postition = sawTreeBlockResult.Postition;
                    float x = Postition.X + (float)sawTreeBlockResult.HorizontalValue + (float)sawRadius / 2f;
                    Postition = sawTreeBlockResult.Postition;
                    PointF item = new PointF(x, Postition.Y);
                    CreateCutLineFromSawCutLines(new SawCutLine
                    {
                        startPointX = (decimal)item.X,
                        startPointY = (decimal)item.Y,
                        endPointX = (decimal)item.X,
                        endPointY = (decimal)item.Y + sawTreeBlockResult.VerticalValue
                    }, document, sawRadius);
                }
                else
                {
                    PointF Postition = sawTreeBlockResult.Postition;
                    float x2 = Postition.X;
                    Postition = sawTreeBlockResult.Postition;
                    // TopButton gives a horizontal cut below the node. With the same numbers, the
                    // line runs at y=252 from x=100 to x=400.
                    PointF item2 = new PointF(x2, Postition.Y + (float)sawTreeBlockResult.VerticalValue + (float)sawRadius / 2f);
                    CreateCutLineFromSawCutLines(new SawCutLine
                    {
                        startPointX = (decimal)item2.X,
                        startPointY = (decimal)item2.Y,
                        endPointX = (decimal)item2.X + sawTreeBlockResult.HorizontalValue,
                        endPointY = (decimal)item2.Y
                    }, document, sawRadius);
                }
            }
        }

        /// <summary>
        /// Same geometry as createCutLineBylayOut, applied to every node that
        /// CollectSawTreeBlockResults returns from the tree.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void createCutLineByBlockResult(SawTreeBlockResult blockResult, SvgDocument document, decimal sawRadius)
        {
            foreach (SawTreeBlockResult sawTreeBlockResult in SawBolckResultUtil.CollectSawTreeBlockResults(blockResult))
            {
                if (sawTreeBlockResult.cutDirectStyle != Enums.CutDirectStyle.TopButton)
                {
                    PointF Postition = sawTreeBlockResult.Postition;
                    float x = Postition.X + (float)sawTreeBlockResult.HorizontalValue + (float)sawRadius / 2f;
                    Postition = sawTreeBlockResult.Postition;
                    PointF item = new PointF(x, Postition.Y);
                    CreateCutLineFromSawCutLines(new SawCutLine
                    {
                        startPointX = (decimal)item.X,
                        startPointY = (decimal)item.Y,
                        endPointX = (decimal)item.X,
                        endPointY = (decimal)item.Y + sawTreeBlockResult.VerticalValue
                    }, document, sawRadius);
                }
                else
                {
                    PointF Postition = sawTreeBlockResult.Postition;
                    float x2 = Postition.X;
                    Postition = sawTreeBlockResult.Postition;
                    PointF item2 = new PointF(x2, Postition.Y + (float)sawTreeBlockResult.VerticalValue + (float)sawRadius / 2f);
                    CreateCutLineFromSawCutLines(new SawCutLine
                    {
                        startPointX = (decimal)item2.X,
                        startPointY = (decimal)item2.Y,
                        endPointX = (decimal)item2.X + sawTreeBlockResult.HorizontalValue,
                        endPointY = (decimal)item2.Y
                    }, document, sawRadius);
                }
            }
        }

        /// <summary>
        /// A polygon with only two points has no area, so what shows is its black stroke along the
        /// segment. The stroke width is half the saw radius; for example, sawRadius 4 draws a
        /// 2-unit line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CreateCutLineFromSawCutLines(SawCutLine cutLine, SvgDocument document, decimal sawRadius)
        {
            SvgPointCollection svgPointCollection = new SvgPointCollection();
            svgPointCollection.AddRange(PointCollection_extract(cutLine));
            SvgPolygon element = new SvgPolygon
            {
                Points = svgPointCollection,
                Stroke = new SvgColourServer(Color.Black),
                StrokeWidth = (float)sawRadius / 2f,
                Fill = new SvgColourServer(Color.Black)
            };
            document.Children.Add(element);
        }

        /// <summary>
        /// Builds the flat coordinate list SvgPolygon expects, in the order start x, start y, end
        /// x, end y. The decimals are cast to float, so very precise values are rounded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static SvgPointCollection PointCollection_extract(SawCutLine cutLine)
        {
            SvgPointCollection svgPointCollection = new SvgPointCollection();
            svgPointCollection.Add((float)cutLine.startPointX);
            svgPointCollection.Add((float)cutLine.startPointY);
            svgPointCollection.Add((float)cutLine.endPointX);
            svgPointCollection.Add((float)cutLine.endPointY);
            return svgPointCollection;
        }

        /// <summary>
        /// Adds one rectangle and its two text lines for each LayOutMode from ContainBolckResults.
        /// Each rectangle is appended before its text, so the text paints on top.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void drawLayoutBlocks(LayOutMode layOutMode, SvgDocument document, decimal sawRadius)
        {
            foreach (LayOutMode containBolckResult in SawBolckResultUtil.ContainBolckResults(layOutMode))
            {
                SvgRectangle item = new SvgRectangle
                {
                    X = containBolckResult.Postition.X,
                    Y = containBolckResult.Postition.Y,
                    Width = (float)containBolckResult.rectSize.Width,
                    Height = (float)containBolckResult.rectSize.Height,
                    Stroke = new SvgColourServer(Color.Black),
                    StrokeMiterLimit = 10f,
                    Fill = containBolckResult.rectSize.isRenamant ? remnantPaint : partPaint,
                    SpaceHandling = XmlSpaceHandling.Preserve
                };
                string text2 = string.Empty;
                if (containBolckResult.rectSize.isRenamant)
                {
                    string barCode = containBolckResult.rectSize.barCode;
                    // Keeps only the last four characters of the barcode and parses them as an
                    // integer, so leading zeros drop: a barcode ending in "0042" shows as the
                    // embedded prefix followed by 42. The barcode needs at least four characters,
                    // all of the last four numeric, or Remove or Convert.ToInt32 throws.
                    string text3 = barCode.ToString().Remove(0, barCode.Length - 4);
                    text2 = StringDecryptor.ReadEmbeddedString(1900) + Convert.ToInt32(text3);
                }
                else
                {
                    text2 = containBolckResult.rectSize.barCode.ToString();
                }
                bool isExChangeWH = containBolckResult.rectSize.isExChangeWH;
                item.EnableBackground = StringDecryptor.ReadEmbeddedString(1592);
                document.Children.Add(item);
                // The size text is taken from the rectangle's own Width and Height, so it shows
                // what was drawn, not values read again from rectSize.
                drawBlockText(item, text2, item.Width.ToString(), item.Height.ToString(), document, isExChangeWH);
            }
        }

        /// <summary>
        /// Walks the tree and counts how many TopButton nodes lie on the path from the root,
        /// including the current node. Once that count reaches 2 at a node with children, every
        /// leaf below it gets isReCut set. Example: a TopButton root (count 1) with a TopButton
        /// child (count 2) marks all leaves under that child. A non-TopButton child keeps count 1
        /// and marks nothing. Flags are only ever set to true here, never cleared, and the tree is
        /// changed in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static SawTreeBlockResult markReCutBlocks(int level, Enums.CutDirectStyle cutDirectStyle, SawTreeBlockResult blockResult)
        {
            int num = level;
            if (blockResult.cutDirectStyle == Enums.CutDirectStyle.TopButton)
            {
                num++;
            }
            // The count is handed down unchanged to every child, so deeper nodes whose count is
            // already 2 or more mark their own leaves again; setting an already true flag has no
            // further effect.
            if (num >= 2 && blockResult.sawTreeBlockResults != null && blockResult.sawTreeBlockResults.Count() > 0)
            {
                getLeafBlockResults(blockResult).ForEach(leaf => leaf.isReCut = true);
            }
            if (blockResult.sawTreeBlockResults != null && blockResult.sawTreeBlockResults.Count() > 0)
            {
                int num2 = blockResult.sawTreeBlockResults.Count();
                for (int i = 0; i < num2; i++)
                {
                    markReCutBlocks(num, cutDirectStyle, blockResult.sawTreeBlockResults[i]);
                }
            }
            return blockResult;
        }

        /// <summary>
        /// Returns leaves in depth-first order, as collectLeafBlockResults visits them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<SawTreeBlockResult> getLeafBlockResults(SawTreeBlockResult blockResult)
        {
            List<SawTreeBlockResult> list = new List<SawTreeBlockResult>();
            collectLeafBlockResults(blockResult, ref list);
            return list;
        }

        /// <summary>
        /// A node counts as a leaf when its bolckSize is set, even if it also has children; those
        /// children are then not visited. A node with no bolckSize and no children adds nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void collectLeafBlockResults(SawTreeBlockResult blockResult, ref List<SawTreeBlockResult> leaves)
        {
            if (blockResult.bolckSize == null)
            {
                if (blockResult.sawTreeBlockResults != null && blockResult.sawTreeBlockResults.Count() > 0)
                {
                    foreach (SawTreeBlockResult sawTreeBlockResult in blockResult.sawTreeBlockResults)
                    {
                        collectLeafBlockResults(sawTreeBlockResult, ref leaves);
                    }
                }
            }
            else
            {
                leaves.Add(blockResult);
            }
        }

        /// <summary>
        /// Flattens the tree into bolckSize entries. Unlike collectLeafBlockResults, it recurses
        /// only when a node has children and no bolckSize. A childless node with a null bolckSize
        /// therefore adds a null entry to listRect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void getTreeBloc2Rect(SawTreeBlockResult objNode, List<BolckSize> listRect)
        {
            if (objNode == null)
            {
                return;
            }
            if (objNode.sawTreeBlockResults != null && objNode.sawTreeBlockResults.Count() > 0 && objNode.bolckSize == null)
            {
                foreach (SawTreeBlockResult sawTreeBlockResult in objNode.sawTreeBlockResults)
                {
                    getTreeBloc2Rect(sawTreeBlockResult, listRect);
                }
            }
            else
            {
                listRect.Add(objNode.bolckSize);
            }
        }

        /// <summary>
        /// Draws every block returned by ContainBolckResults with a fill chosen by type, an
        /// optional label and its size text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void drawBolckContain(SawTreeBlockResult blockResult, SvgDocument document, decimal sawRadius)
        {
            // Runs first so the isReCut flags exist before the loop chooses fills; moving it after
            // the loop would leave re-cut blocks in the part colour.
            markReCutBlocks(0, blockResult.cutDirectStyle, blockResult);
            foreach (SawTreeBlockResult item in SawBolckResultUtil.ContainBolckResults(blockResult))
            {
                SvgRectangle rectangle = new SvgRectangle
                {
                    X = item.Postition.X,
                    Y = item.Postition.Y,
                    Width = (float)item.bolckSize.Width,
                    Height = (float)item.bolckSize.Height,
                    Stroke = new SvgColourServer(Color.Black),
                    StrokeMiterLimit = 10f
                };
                // Remnant takes priority over re-cut, so a remnant leaf marked as re-cut still
                // gets the remnant colour.
                if (item.bolckSize.isRenamant)
                {
                    rectangle.Fill = remnantPaint;
                }
                else if (item.isReCut)
                {
                    rectangle.Fill = reCutPaint;
                }
                else
                {
                    rectangle.Fill = partPaint;
                }
                rectangle.SpaceHandling = XmlSpaceHandling.Preserve;
                string displayText = string.Empty;
                if (item.bolckSize.isRenamant)
                {
                    string text = item.bolckSize.barCode;
                    string text2 = text.ToString().Remove(0, text.Length - 4);
                    displayText = StringDecryptor.ReadEmbeddedString(1900) + Convert.ToInt32(text2);
                    // When grain matches the embedded value, only remnant rectangles are turned by
                    // swapping width and height. Their origin stays the same, so the rectangle
                    // grows from the same top-left corner.
                    if (grain == StringDecryptor.ReadEmbeddedString(2634))
                    {
                        rectangle.Width = (float)item.bolckSize.Height;
                        rectangle.Height = (float)item.bolckSize.Width;
                    }
                }
                else if (item.bolckSize.barCode != string.Empty)
                {
                    displayText = item.bolckSize.path.bid.ToString();
                }
                bool flag = item.bolckSize.isExChangeWH;
                rectangle.EnableBackground = StringDecryptor.ReadEmbeddedString(1592);
                document.Children.Add(rectangle);
                // The size strings are read after any grain swap, so a swapped remnant reports its
                // swapped dimensions.
                drawBlockText(rectangle, displayText, rectangle.Width.ToString(), rectangle.Height.ToString(), document, flag);
            }
        }

        /// <summary>
        /// Both overloads append the board background as a child of the document; sawRadius plays
        /// no part in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static SvgRectangle addBoardRectangle(SawTreeBlockResult blockResult, SvgDocument document, decimal sawRadius)
        {
            SvgRectangle svgRectangle = createBoardRectangle(blockResult);
            document.Children.Add(svgRectangle);
            return svgRectangle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static SvgRectangle addBoardRectangle(LayOutMode layOutMode, SvgDocument document, decimal sawRadius)
        {
            SvgRectangle svgRectangle = createBoardRectangle(layOutMode);
            document.Children.Add(svgRectangle);
            return svgRectangle;
        }

        /// <summary>
        /// Places two text lines inside the rectangle, both starting one fifth of the width in from
        /// its left edge: the size at half its height and the label lower, at two thirds. SVG y
        /// grows downward, so the size appears above the label.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void drawBlockText(SvgRectangle rectangle, string text, string width, string height, SvgDocument document, bool exchanged = false)
        {
            SvgTransformCollection svgTransformCollection2 = new SvgTransformCollection();
            svgTransformCollection2.Add(new SvgTranslate((float)rectangle.X + (float)rectangle.Width / 5f, (float)rectangle.Y + (float)rectangle.Height * 2f / 3f));
            if (exchanged)
            {
                // Exchanged blocks get an embedded suffix on the label, and their size text reads
                // height first.
                text += StringDecryptor.ReadEmbeddedString(1868);
            }
            // The font size is a fifth of the shorter side, capped at 60. Examples: 200x500 gives
            // 40, and 1000x800 gives 60. Convert.ToInt32 rounds halves to even, so a 62.5-unit
            // side (12.5) gives 12.
            double num = Math.Min((float)rectangle.Width, (float)rectangle.Height);
            double num2;
            if (num / 5.0 > 60.0)
            {
                num2 = 60.0;
            }
            else
            {
                num2 = num / 5.0;
            }
            int num3 = Convert.ToInt32(num2);
            SvgText element = new SvgText
            {
                Text = text,
                Transforms = svgTransformCollection2,
                Stroke = textPaint,
                Fill = textPaint,
                FontSize = (float)num3,
                TextAnchor = SvgTextAnchor.Start
            };
            document.Children.Add(element);
            SvgTransformCollection svgTransformCollection = new SvgTransformCollection();
            svgTransformCollection.Add(new SvgTranslate((float)rectangle.X + (float)rectangle.Width / 5f, (float)rectangle.Y + (float)rectangle.Height / 2f));
            // The two sizes are joined with an embedded separator; the width-then-height order
            // flips when exchanged.
            string sizeText = width + StringDecryptor.ReadEmbeddedString(3582) + height;
            if (exchanged)
            {
                sizeText = height + StringDecryptor.ReadEmbeddedString(3582) + width;
            }
            SvgText element2 = new SvgText
            {
                Text = sizeText,
                Transforms = svgTransformCollection,
                Stroke = textPaint,
                Fill = textPaint,
                FontSize = (float)num3,
                TextAnchor = SvgTextAnchor.Start
            };
            document.Children.Add(element2);
        }

        /// <summary>
        /// Returns the board background at the origin with the full board size. It is only appended
        /// by addBoardRectangle, and it must come before the blocks so they cover it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static SvgRectangle createBoardRectangle(LayOutMode layOutMode)
        {
            SvgRectangle svgRectangle = new SvgRectangle
            {
                X = 0f,
                Y = 0f,
                Width = (float)layOutMode.HorizontalValue,
                Height = (float)layOutMode.VerticalValue,
                Stroke = new SvgColourServer(Color.Black),
                StrokeMiterLimit = 10f,
                EnableBackground = StringDecryptor.ReadEmbeddedString(382),
                Fill = backgroundPaint,
                FillRule = SvgFillRule.EvenOdd,
                SpaceHandling = XmlSpaceHandling.Preserve
            };
            return svgRectangle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static SvgRectangle createBoardRectangle(SawTreeBlockResult blockResult)
        {
            SvgRectangle svgRectangle = new SvgRectangle
            {
                X = 0f,
                Y = 0f,
                Width = (float)blockResult.HorizontalValue,
                Height = (float)blockResult.VerticalValue,
                Stroke = new SvgColourServer(Color.Black),
                StrokeMiterLimit = 10f,
                EnableBackground = StringDecryptor.ReadEmbeddedString(382),
                Fill = backgroundPaint,
                FillRule = SvgFillRule.EvenOdd,
                SpaceHandling = XmlSpaceHandling.Preserve
            };
            return svgRectangle;
        }

        /// <summary>
        /// Converts HTML colour strings into the shared paints and resets grain to empty, so the
        /// first tree call starts from a known value.
        /// </summary>
        static MergBolcksSvgDocument()
        {
            blackPaint = new SvgColourServer(Color.Black);
            backgroundPaint = new SvgColourServer(ColorTranslator.FromHtml(StringDecryptor.ReadEmbeddedString(1436)));
            partPaint = new SvgColourServer(ColorTranslator.FromHtml(StringDecryptor.ReadEmbeddedString(1454)));
            sparePaint = new SvgColourServer(ColorTranslator.FromHtml(StringDecryptor.ReadEmbeddedString(1472)));
            textPaint = new SvgColourServer(ColorTranslator.FromHtml(StringDecryptor.ReadEmbeddedString(1490)));
            remnantPaint = new SvgColourServer(ColorTranslator.FromHtml(StringDecryptor.ReadEmbeddedString(1508)));
            reCutPaint = new SvgColourServer(ColorTranslator.FromHtml(StringDecryptor.ReadEmbeddedString(3592)));
            grain = "";
        }
    }
}
