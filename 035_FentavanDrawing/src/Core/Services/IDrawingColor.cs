/*
 * Settable set of SVG colour servers, one per kind of drawn element. A theme implementation uses
 * it to supply the stroke and fill colours for outlines, markers, dimensions, text, drills, slots,
 * mills, grain arrows and edge text.
 */
using Svg;

namespace Fentavan.Drawing.Core.Services
{
    public interface IDrawingColor
    {
        SvgColourServer FilterDrillColor { get; set; }
        SvgColourServer AlertColor { get; set; }
        SvgColourServer BackgroudFill { get; set; }
        SvgColourServer PartOutlineColor { get; set; }
        SvgColourServer CounerMarkerColor { get; set; }
        SvgColourServer DimensionLineColor { get; set; }
        SvgColourServer TextDescriptionColor { get; set; }
        /// <summary>
        /// Vertical drill colours come as stroke and fill pairs, one pair for Top and one for
        /// Button.
        /// </summary>
        SvgColourServer VertDrillTopStrokeColor { get; set; }
        SvgColourServer VertDrillTopFilllColor { get; set; }
        SvgColourServer VertDrillButtonStrokeColor { get; set; }
        SvgColourServer VertDrillButtonFilllColor { get; set; }
        /// <summary>
        /// Horizontal drills use a single stroke and fill pair.
        /// </summary>
        SvgColourServer BohrHorizStrokeColor { get; set; }
        SvgColourServer BohrHorizFilllColor { get; set; }
        /// <summary>
        /// Front and back slots each have two stroke colours, suffixed N and Y, plus one fill
        /// colour.
        /// </summary>
        SvgColourServer FrontSlotStrokeNColor { get; set; }
        SvgColourServer FrontSlotStrokeYColor { get; set; }
        SvgColourServer FrontSlotFilllColor { get; set; }
        SvgColourServer BackSlotStrokeNColor { get; set; }
        SvgColourServer BackSlotStrokeYColor { get; set; }
        SvgColourServer BackSlotFilllColor { get; set; }
        /// <summary>
        /// Horizontal slots and mills each use a single stroke and fill pair.
        /// </summary>
        SvgColourServer HorizontalSolotStrokeColor { get; set; }
        SvgColourServer HorizontalSolotFilllColor { get; set; }
        SvgColourServer MillStrokeColor { get; set; }
        SvgColourServer MillFilllColor { get; set; }

        SvgColourServer GrainArrowColor { get; set; }
        SvgColourServer EdgeTextColor { get; set; }


    }
}
