/*
 * Adds a header band above a board's SVG nesting drawing and checks whether any loaded board
 * matches a part's material. AddBoardHeader moves the existing drawing 100 units down inside a new
 * group. It then fills the freed top strip with three text labels and a double-headed arrow, and
 * returns a document re-read from its own XML. HasNoMatchingBoard searches the shared boards list
 * through a small matcher object that carries the part's header. The static constructor creates
 * the saw nesting configuration once, and every instance shares it.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using System.Drawing;
using Svg;
using NestingLibPort.RectUtil.Model;
using NestingLibPort.Model;
namespace DataCutting.OptimiseMain
{
    internal partial class NestingOptimizer
    {
        /// <summary>
        /// Runs once per type before first use, so sawConfig exists before any instance reads it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static NestingOptimizer()
        {
            sawConfig = new NestingLibPort.Model.SawNestConfig();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Svg.SvgDocument AddBoardHeader(Svg.SvgDocument document, NestingLibPort.RectUtil.Model.PartMerge merge)
        {
            Svg.SvgElement content;
            string sizeText, rateText, materialText;
            System.Drawing.Color color;
            Svg.SvgGroup header, arrow;
            Svg.SvgPointCollection leftPoints;
            Svg.SvgPointCollection rightPoints;
            Svg.SvgPolyline leftHead;
            Svg.SvgPolyline rightHead;
            Svg.SvgLine shaft;

            // The extra 100 height matches the 100 downward shift below, so the shifted content is
            // not clipped at the bottom.
            document.Height = (float)document.Height + 100f;
            // The group is inserted at index 0, so every original top-level child now sits at
            // index 1 or later.
            document.Children.Insert(0, new Svg.SvgGroup { Transforms = new Svg.Transforms.SvgTransformCollection { new Svg.Transforms.SvgTranslate(0f, 100f) } });
            content = document.Children.FirstOrDefault();

            // Always moving index 1 keeps the children in their original order, so drawing order
            // inside the shifted group is unchanged.
            while (document.Children.Count > 1)
            {
                content.Children.Add(document.Children[1]);
                document.Children.RemoveAt(1);
            }

            // When Grain equals the compared string, Length is printed first and Width second;
            // otherwise the two are swapped.
            sizeText = string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(16524), (merge.boardInfo.Grain == HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2060)) ? merge.boardInfo.OrginLength : merge.boardInfo.OrginWidth, (merge.boardInfo.Grain == HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2060)) ? merge.boardInfo.OrginWidth : merge.boardInfo.OrginLength);
            // The value is the percentage of the packing area not taken by merged and remnant
            // area, e.g. merged 3, remnant 1, packing 8 gives 100 - 4*100/8 = 50.
            rateText = string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(16548), (100d - ((merge.MergedArea + merge.RenanmantArea) * 100d) / merge.PakingArea).ToString(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(14422)));
            materialText = string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(16566), merge.boardInfo.MatName);
            color = ColorTranslator.FromHtml(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(16582));
            header = new Svg.SvgGroup();
            // Every header item uses y = 60 without the 100 shift, so all of them sit in the freed
            // top strip.
            header.Children.Add(new Svg.SvgText
            {
                Text = materialText,
                Stroke = new Svg.SvgColourServer(color),
                Fill = new Svg.SvgColourServer(color),
                FontSize = 35,
                TextAnchor = SvgTextAnchor.Start,
                Transforms = new Svg.Transforms.SvgTransformCollection { new Svg.Transforms.SvgTranslate(10f, 60f) }
            });
            // Centred at one third of the width, between the left-anchored material text and the
            // right-anchored size text.
            header.Children.Add(new Svg.SvgText
            {
                Text = rateText,
                Stroke = new Svg.SvgColourServer(color),
                Fill = new Svg.SvgColourServer(color),
                FontSize = 35,
                TextAnchor = SvgTextAnchor.Middle,
                Transforms = new Svg.Transforms.SvgTransformCollection { new Svg.Transforms.SvgTranslate((float)document.Width / 3f, 60f) }
            });
            header.Children.Add(new Svg.SvgText
            {
                Text = sizeText,
                Stroke = new Svg.SvgColourServer(color),
                Fill = new Svg.SvgColourServer(color),
                FontSize = 35,
                TextAnchor = SvgTextAnchor.End,
                Transforms = new Svg.Transforms.SvgTransformCollection { new Svg.Transforms.SvgTranslate((float)document.Width - 50f, 60f) }
            });
            // For a width of 1200 the group starts at x = 500, so the 300-long arrow spans x 500
            // to 800 at y 50.
            arrow = new Svg.SvgGroup { Transforms = new Svg.Transforms.SvgTransformCollection { new Svg.Transforms.SvgTranslate(2f * (float)document.Width / 3f - 300f, 50f) } };
            // Coordinates are flat x,y pairs: (100,25), (0,0), (100,-25) form a chevron whose tip
            // is at the shaft's left end.
            leftPoints = new Svg.SvgPointCollection();
            leftPoints.Add(new Svg.SvgUnit(100));
            leftPoints.Add(new Svg.SvgUnit(25));
            leftPoints.Add(new Svg.SvgUnit(0));
            leftPoints.Add(new Svg.SvgUnit(0));
            leftPoints.Add(new Svg.SvgUnit(100));
            leftPoints.Add(new Svg.SvgUnit(-25));
            leftHead = new Svg.SvgPolyline { Points = leftPoints, Stroke = new Svg.SvgColourServer(color), Fill = Svg.SvgPaintServer.None, StrokeWidth = new Svg.SvgUnit(3) };
            // Mirror of the left head: (200,25), (300,0), (200,-25) puts the tip at the shaft's
            // right end, x = 300.
            rightPoints = new Svg.SvgPointCollection();
            rightPoints.Add(new Svg.SvgUnit(200));
            rightPoints.Add(new Svg.SvgUnit(25));
            rightPoints.Add(new Svg.SvgUnit(300));
            rightPoints.Add(new Svg.SvgUnit(0));
            rightPoints.Add(new Svg.SvgUnit(200));
            rightPoints.Add(new Svg.SvgUnit(-25));
            rightHead = new Svg.SvgPolyline { Points = rightPoints, Stroke = new Svg.SvgColourServer(color), Fill = Svg.SvgPaintServer.None, StrokeWidth = new Svg.SvgUnit(3) };
            shaft = new Svg.SvgLine { StartX = new Svg.SvgUnit(0), StartY = new Svg.SvgUnit(0), EndX = new Svg.SvgUnit(300), EndY = new Svg.SvgUnit(0), Stroke = new Svg.SvgColourServer(color), Fill = Svg.SvgPaintServer.None, StrokeWidth = new Svg.SvgUnit(3) };
            arrow.Children.Add(leftHead);
            arrow.Children.Add(rightHead);
            arrow.Children.Add(shaft);
            header.Children.Add(arrow);
            // Appended after the content group, so the header is drawn last.
            document.Children.Add(header);
            // The caller receives a new document rebuilt from serialised XML, not the instance
            // that was edited above.
            document = Svg.SvgDocument.FromSvg<Svg.SvgDocument>(Svg.SvgExtentions.GetXML(document));
            return document;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool HasNoMatchingBoard(NestingLibPort.Model.CuttingHeaderInfo cuttingHeader)
        {
            var matcher = new PartMaterialMatcher() { CuttingHeader = cuttingHeader };
            // Returns true when no board's material matches the part, including when boards is
            // empty.
            return boards.Exists(matcher.IsPartMaterialBoard) == false;
        }

        /// <summary>
        /// Holds the part whose material boards are looked for.
        /// </summary>
        private sealed class PartMaterialMatcher
        {
            /// <summary>
            /// Must be set before IsPartMaterialBoard runs, since that method reads its Mat on
            /// every call.
            /// </summary>
            public NestingLibPort.Model.CuttingHeaderInfo CuttingHeader;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public PartMaterialMatcher()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            /// <summary>
            /// A board of the part's material; the names must match exactly (case-sensitive).
            /// </summary>
            internal bool IsPartMaterialBoard(NestingLibPort.Model.BoardEntity board)
            {
                return board.MatName == CuttingHeader.Mat;
            }
        }
    }
}
