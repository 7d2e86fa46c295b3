/*
 * Builds the SVG pieces for a saw-cut drawing: a coloured, labelled rectangle for each part, kerf
 * lines whose lengths are summed, a translate that pulls a recut subtree back by one kerf, and a
 * grey header text block. The methods share the class's state. CreateTag advances partIndex and
 * CreateCutLine adds to totalCutLength. CreatePannel reads that total together with the part and
 * offcut areas that CombineSvg collects, so the header is only correct when it is built after the
 * whole tree has been laid out.
 */
namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    /// <summary>
    /// 将木块数据转换成带坐标的SVG文件
    /// </summary>
    public partial class ConvertTreeToSvg
    {
        private Svg.SvgGroup CreateTag(NestingLibPort.Model.SawTreeBlockResult a, System.Drawing.PointF b)
        {
            // The counter is incremented before any text is built, so numbering starts at 1 and
            // follows the order in which leaves are drawn across the tree.
            partIndex++;

            var c = new Svg.SvgGroup();

            // This font size is shared by both labels and also drives the fit test and the
            // vertical offsets below.
            int stringLength = 28;

            Svg.SvgPaintServer colour = null;
            if (a.cutDirectStyle == NestingLibPort.Enums.CutDirectStyle.LeftRight)
                colour = new Svg.SvgColourServer(System.Drawing.ColorTranslator.FromHtml("#E0BCDE"));
            else
                colour = new Svg.SvgColourServer(System.Drawing.ColorTranslator.FromHtml("#F5BCB1"));

            // Later checks override earlier ones: an offcut uses the net pattern instead of the
            // direction colour, and a refilled part is pink even if it is also an offcut.
            if (a.bolckSize.isRenamant)
            {
                colour = patternNet;
            }

            if (a.bolckSize.IsRefilledPart == true)
            {
                colour = new Svg.SvgColourServer(System.Drawing.Color.Pink);
            }

            //构造实际的拼板
            Svg.SvgRectangle rectangle1 = new Svg.SvgRectangle()
            {
                X = b.X,
                Y = b.Y,
                Width = (float)a.HorizontalValue,
                Height = (float)a.VerticalValue,
                Fill = colour,
                StrokeMiterLimit = 1f,
                SpaceHandling = Svg.XmlSpaceHandling.Preserve,
                EnableBackground = "new",
                Opacity = 1,
            };
            c.Children.Add(rectangle1);

            string svgText = string.Empty;
            // The label joins the enabled pieces: the part index, then matName after a comma (or
            // on its own if nothing comes before it), then barCode in parentheses when it is not
            // blank. For example, index 3, matName A and barCode B1 give 3,A(B1).
            if (config.SawImageConfig.ShowPatternPartIndex)
            {
                svgText += partIndex.ToString();
            }
            if (config.SawImageConfig.ShowTotalPartIndex)
            {
                svgText += string.IsNullOrEmpty(svgText) ? a.bolckSize.matName : string.Format(",{0}", a.bolckSize.matName);
            }
            if (config.SawImageConfig.ShowMatName)
            {
                svgText += string.IsNullOrWhiteSpace(a.bolckSize.barCode) ? "" : string.Format("({0})", a.bolckSize.barCode);
            }

            Svg.SvgText text = new Svg.SvgText();
            text.Text = svgText;
            text.Stroke = new Svg.SvgColourServer(System.Drawing.Color.Black);
            text.Fill = new Svg.SvgColourServer(System.Drawing.Color.Black);
            text.TextAnchor = Svg.SvgTextAnchor.Middle;
            text.FontSize = stringLength;

            Svg.SvgText sizeText = new Svg.SvgText();
            sizeText.Text = string.Format("长:{0},宽:{1}", a.HorizontalValue, a.VerticalValue);
            sizeText.Stroke = new Svg.SvgColourServer(System.Drawing.Color.Black);
            sizeText.Fill = new Svg.SvgColourServer(System.Drawing.Color.Black);
            sizeText.TextAnchor = Svg.SvgTextAnchor.Middle;
            sizeText.FontSize = stringLength;

            // Text positions are relative to the group origin and ignore b, so they sit over the
            // rectangle only when b is the origin, which both callers pass. For a 600×400 part the
            // anchor is (300, 256).
            System.Drawing.PointF point = new System.Drawing.PointF((float)a.HorizontalValue / 2, (float)a.VerticalValue / 2 + 2 * stringLength);

            // Both lines are drawn only if the size text, estimated at one font size per
            // character, is narrower than the part and two lines fit its height. An 11-character
            // size text needs a part more than 308 wide and 56 high; otherwise only the label is
            // drawn, at the lower position.
            if (sizeText.Text.Length * stringLength < a.HorizontalValue && stringLength * 2 < a.VerticalValue)
            {
                // The label goes 14 above the anchor and the size text 14 below it, giving y 242
                // and 270 for a 600×400 part.
                text.Transforms = transformList(new System.Drawing.PointF(point.X, point.Y - 0.5f * stringLength));
                sizeText.Transforms = transformList(new System.Drawing.PointF(point.X, point.Y + 0.5f * stringLength));
                c.Children.Add(text);
                c.Children.Add(sizeText);
            }
            else
            {
                text.Transforms = transformList(new System.Drawing.PointF(point.X, point.Y + 0.5f * stringLength));
                c.Children.Add(text);
            }

            return c;
        }

        private Svg.SvgLine CreateCutLine(System.Drawing.PointF a, float b, bool c)
        {
            // This adds length times blade width, e.g. 2440 × 4 = 9760, and CreatePannel subtracts
            // the total from the board area.
            totalCutLength += (decimal)(b * bladeWidth);

            var line = new Svg.SvgLine();
            line.StrokeWidth = bladeWidth;
            // The stroke is centred half a blade in from a, so a kerf of bladeWidth covers exactly
            // a.Y to a.Y + bladeWidth, or the matching X range when the line is vertical.
            if (c)
            {
                line.StartX = a.X;
                line.StartY = a.Y + bladeWidth * 0.5f;
                line.EndX = a.X + b;
                line.EndY = line.StartY;
                line.Stroke = new Svg.SvgColourServer(System.Drawing.ColorTranslator.FromHtml("#E0BCDE"));
            }
            else
            {
                line.StartX = a.X + bladeWidth * 0.5f;
                line.StartY = a.Y;
                line.EndX = line.StartX;
                line.EndY = a.Y + b;
                line.Stroke = new Svg.SvgColourServer(System.Drawing.ColorTranslator.FromHtml("#E0BCDE"));
            }

            return line;
        }

        private Svg.Transforms.SvgTranslate CreateBladeOffset(float a, float b, bool c)
        {
            // The result depends on c alone: a translate of one blade width back along X when c is
            // true, else back along Y. CombineSvg appends it after a recut child's own translate.
            System.Drawing.PointF point = new System.Drawing.PointF { };
            if (c)
            {
                point.X = -bladeWidth;
            }
            else
            {
                point.Y = -bladeWidth;
            }
            return new Svg.Transforms.SvgTranslate(point.X, point.Y);
        }

        private Svg.SvgGroup CreatePannel()
        {
            var g = new Svg.SvgGroup();

            var matInfo = string.Format("订单：{0}", config.MatName);
            // The yield is the board area less totalCutLength and the two area totals, taken as a
            // ratio to the board area. It therefore depends on every CombineSvg and CreateCutLine
            // call having already run.
            var lv = string.Format("出材率：{0:P2}", ((sawTreeBlockResult.HorizontalValue * sawTreeBlockResult.VerticalValue - totalCutLength - TotalCutAreaMain - TotalCutAreaRemanant) / (sawTreeBlockResult.HorizontalValue * sawTreeBlockResult.VerticalValue) * 100).ToString("0.00"));
            var matSize = string.Format("长：{0}，宽：{1}", sawTreeBlockResult.HorizontalValue, sawTreeBlockResult.VerticalValue);
            var grey = System.Drawing.ColorTranslator.FromHtml("#999999");
            // The three rows sit at x 10 with font size 35, stacked 40 apart starting at y 120.
            var text = new Svg.SvgText() { Text = matInfo, Stroke = new Svg.SvgColourServer(grey), Fill = new Svg.SvgColourServer((grey)), FontSize = 35, TextAnchor = Svg.SvgTextAnchor.Start, Transforms = transformList(new System.Drawing.PointF(10, 120)) };
            g.Children.Add(text);
            var t = new Svg.SvgText() { Text = lv, Stroke = new Svg.SvgColourServer(grey), Fill = new Svg.SvgColourServer((grey)), FontSize = 35, TextAnchor = Svg.SvgTextAnchor.Start, Transforms = transformList(new System.Drawing.PointF(10, 160)) };
            g.Children.Add(t);
            var s = new Svg.SvgText() { Text = matSize, Stroke = new Svg.SvgColourServer(grey), Fill = new Svg.SvgColourServer((grey)), FontSize = 35, TextAnchor = Svg.SvgTextAnchor.Start, Transforms = transformList(new System.Drawing.PointF(10, 200)) };
            g.Children.Add(s);

            return g;
        }
    }
}
