/*
 * Appends one SVG rectangle to svgDoc for each remnant plate, copying its position and size and
 * tagging it with the plate's thickness and info text as custom attributes.
 */
namespace Utility.SvgUtility
{
	using System.Collections.Generic;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using Core.Text;
	using Fentavan.DataCutritePartner.Entity.DataModel.RemnanSize;
	using Svg;

	public class DrawingRemnantSvg
	{
		public SvgDocument svgDoc;

		private Color remnantFillColor = Color.FromArgb(245, 243, 247);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DrawingRemnant(List<RemainPlateInfo> remainPlates)
		{
			// svgDoc must be assigned before calling, since each rectangle is added to its
			// children; an empty list adds nothing.
			foreach (RemainPlateInfo remainPlate in remainPlates)
			{
				SvgRectangle svgRectangle = new SvgRectangle();
				svgRectangle.Fill = new SvgColourServer(remnantFillColor);
				svgRectangle.Stroke = new SvgColourServer(Color.Black);
				svgRectangle.StrokeMiterLimit = 10f;
				svgRectangle.X = remainPlate.X;
				svgRectangle.Y = remainPlate.Y;
				svgRectangle.Width = remainPlate.Width;
				svgRectangle.Height = remainPlate.Height;
				// Thick is stored as text through ToString, which uses the current culture.
				svgRectangle.CustomAttributes[StringDecryptor.ReadEmbeddedString(290)] = remainPlate.Thick.ToString();
				svgRectangle.CustomAttributes[StringDecryptor.ReadEmbeddedString(304)] = remainPlate.BlackInfoText;
				svgDoc.Children.Add(svgRectangle);
			}
		}
	}
}
