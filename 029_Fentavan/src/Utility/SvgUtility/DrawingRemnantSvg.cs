/*
 * Renders remnant plates as SVG rectangles appended to a caller-supplied document. Each plate's
 * position and size are copied straight onto a rectangle, and its thickness and text value are
 * stored as custom attributes so they travel with the shape.
 */
using RemnanSize = DataCutting.Entity.DataModel.RemnanSize;
namespace Utility.SvgUtility {
    using DataCutting.Entity.DataModel;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using Svg;

    public class DrawingRemnantSvg {
        public SvgDocument svgDoc;
        Color remnantColor;

        /// <summary>
        /// Draws onto the given board document.
        /// </summary>
        public DrawingRemnantSvg(SvgDocument svgDoc) {
            this.svgDoc = svgDoc;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DrawingRemnant(List<RemnanSize.RemainPlateInfo> remainPlates) {
            // Adds one rectangle per plate in list order, so later plates paint over earlier ones;
            // an empty list leaves the document unchanged.
            foreach (var item in remainPlates) {
                var tempRect = new SvgRectangle();
                tempRect.Fill = new SvgColourServer(remnantColor);
                tempRect.Stroke = new SvgColourServer(Color.Black);
                tempRect.StrokeMiterLimit = 10;
                tempRect.X = item.X;
                tempRect.Y = item.Y;
                tempRect.Width = item.Width;
                tempRect.Height = item.Height;
                // Custom attributes hold text, so thickness is written in its string form.
                tempRect.CustomAttributes[ProtectedStrings.Get(12794)] = item.Thick.ToString();
                tempRect.CustomAttributes[ProtectedStrings.Get(12808)] = item.BlackInfoText;
                svgDoc.Children.Add(tempRect);
            }
        }
    }
}
