using System.Collections.Generic;
using System.Drawing;
using Core.Text;
using Svg;

namespace Fentavan.DataCutting.Utility.SvgUtility
{
    public class RectangleDraw
    {
        public static SvgDocument svgDoc = new SvgDocument();

        private static SvgPaintServer BinRectangleStrokeColor = new SvgColourServer(System.Drawing.Color.Black);
        private static  SvgPaintServer BinRectangleFillColor = new SvgColourServer(System.Drawing.ColorTranslator.FromHtml("#DCDCDC"));
        private static SvgPaintServer PartRectangleFillColor = new SvgColourServer(System.Drawing.ColorTranslator.FromHtml("#4682B4"));
        private static SvgPaintServer PartRectangleFillColor2 = new SvgColourServer(System.Drawing.ColorTranslator.FromHtml("#4232f2"));
        private static SvgPaintServer PartRectangleFillColor3 = new SvgColourServer(System.Drawing.ColorTranslator.FromHtml(StringDecryptor.ReadEmbeddedString(1490)));
        private static SvgPaintServer PartRectangleFillColor4 = new SvgColourServer(System.Drawing.ColorTranslator.FromHtml(StringDecryptor.ReadEmbeddedString(1508)));

        /// <summary>
        /// Generates an SVG document with a bin rectangle and part rectangles.
        /// </summary>
        /// <param name="width">The width of the bin rectangle.</param>
        /// <param name="height">The height of the bin rectangle.</param>
        /// <param name="rectangleFs">List of rectangles representing parts to be drawn.</param>
        /// <returns>An SvgDocument containing the generated SVG with the bin and parts.</returns>
        public static SvgDocument staticDraw(float width, float height, List<RectangleF> rectangleFs)
        {
            // Each call replaces the shared field with a new document, so a document returned
            // earlier is never changed by later calls, and the field always refers to the latest
            // one.
            svgDoc = new SvgDocument();

            // The board goes in first because SVG paints children in order, so every area drawn
            // after it sits on top of it.
            svgDoc.Children.Add(AddBinRect(new RectangleF(0, 0, width, height)));

            // An empty list gives a document with only the board; a null list throws here.
            foreach (var rectangleF in rectangleFs)
            {
                // Areas get the same outline and fill as the board and are placed in board
                // coordinates, with 0,0 at the board's top-left.
                svgDoc.Children.Add(AddBinRect(rectangleF));
            }

            return svgDoc;
        }

        /// <summary>
        /// Creates an SvgRectangle from the given rectangle dimensions and styles it.
        /// </summary>
        /// <param name="rect">The rectangle with dimensions and position to be drawn.</param>
        /// <returns>An SvgRectangle styled with stroke and fill settings.</returns>
        public static SvgRectangle AddBinRect(RectangleF rect)
        {
            // The stroke is a new server on each call, while every rectangle shares the one static
            // fill server.
            var binRectangle = new SvgRectangle()
            {
                X = rect.X,
                Y = rect.Y,
                Width = rect.Width,
                Height = rect.Height,
                Stroke = new SvgColourServer(System.Drawing.Color.Black),
                StrokeMiterLimit = 10,
                EnableBackground = StringDecryptor.ReadEmbeddedString(382),
                Fill = BinRectangleFillColor,
                SpaceHandling = XmlSpaceHandling.Preserve
            };
            return binRectangle;
        }
    }
}
