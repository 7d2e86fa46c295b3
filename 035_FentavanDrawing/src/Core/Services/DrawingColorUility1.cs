/*
 * Holds the colour palette used when drawing a part as SVG, with one SvgColourServer per drawn
 * element: background, outline, dimension lines, text, the drill, slot and mill features, corner
 * markers, alerts, filtered drills, grain arrows and edge text. The constructor builds a fresh
 * server for every property from fixed HTML hex codes or named System.Drawing colours. Every
 * property stays settable afterwards, so callers can override single colours on one instance. The
 * only state shared across instances is the static BackgroundColor, and it is read just once, when
 * an instance is constructed.
 */
using Svg;
using System.Drawing;

namespace Fentavan.Drawing.Core.Services
{
    /// <summary>
    /// Apart from the static background colour, each instance owns its own set of colour servers,
    /// so changing a colour on one instance never affects another.
    /// </summary>
    public class DrawingColorUility1 : IDrawingColor
    {
        /// <summary>
        /// Default shared background is a light grey, parsed from "#E6E6E6" by
        /// ColorTranslator.FromHtml into an opaque Color.
        /// </summary>
        private static Color _backgroundColor = ColorTranslator.FromHtml("#E6E6E6");
        /// <summary>
        /// Color is a value type, so the constructor copies the current value. Assigning a new
        /// BackgroundColor changes only instances created afterwards; BackgroudFill on existing
        /// instances keeps the old grey.
        /// </summary>
        public static Color BackgroundColor { get => _backgroundColor; set => _backgroundColor = value; }

        /// <summary>
        /// No setter here checks its value, so any property may be set to null after construction,
        /// and that null reaches whatever reads the palette.
        /// </summary>
        private SvgColourServer _backgroudFill;
        /// <summary>
        /// 背景顏色
        /// </summary>
        public SvgColourServer BackgroudFill { get => _backgroudFill; set => _backgroudFill = value; }

        private SvgColourServer _partOutlineColor;
        /// <summary>
        /// 外框顏色
        /// </summary>
        public SvgColourServer PartOutlineColor { get => _partOutlineColor; set => _partOutlineColor = value; }

        private SvgColourServer _dimensionLineColor;
        /// <summary>
        /// 標記線顏色
        /// </summary>
        public SvgColourServer DimensionLineColor { get => _dimensionLineColor; set => _dimensionLineColor = value; }

        private SvgColourServer _textDescriptionColor;
        /// <summary>
        /// 加工數據說明文字顏色
        /// </summary>
        public SvgColourServer TextDescriptionColor { get => _textDescriptionColor; set => _textDescriptionColor = value; }

        private SvgColourServer _vertDrillTopStrokeColor;
        /// <summary>
        /// 垂直鑽外緣描邊顏色
        /// </summary>
        public SvgColourServer VertDrillTopStrokeColor { get => _vertDrillTopStrokeColor; set => _vertDrillTopStrokeColor = value; }

        private SvgColourServer _vertDrillTopFilllColor;
        /// <summary>
        /// 垂直鑽外緣填滿顏色
        /// </summary>
        public SvgColourServer VertDrillTopFilllColor { get => _vertDrillTopFilllColor; set => _vertDrillTopFilllColor = value; }

        private SvgColourServer _vertDrillButtonStrokeColor;
        /// <summary>
        /// 垂直鑽內緣描邊顏色
        /// </summary>
        public SvgColourServer VertDrillButtonStrokeColor { get => _vertDrillButtonStrokeColor; set => _vertDrillButtonStrokeColor = value; }

        private SvgColourServer _vertDrillButtonFilllColor;
        /// <summary>
        /// 垂直鑽內緣填滿顏色
        /// </summary>
        public SvgColourServer VertDrillButtonFilllColor { get => _vertDrillButtonFilllColor; set => _vertDrillButtonFilllColor = value; }

        private SvgColourServer _bohrHorizStrokeColor;
        /// <summary>
        /// 側向孔外緣描邊顏色
        /// </summary>
        public SvgColourServer BohrHorizStrokeColor { get => _bohrHorizStrokeColor; set => _bohrHorizStrokeColor = value; }

        private SvgColourServer _bohrHorizFilllColor;
        /// <summary>
        /// 側向孔填滿顏色
        /// </summary>
        public SvgColourServer BohrHorizFilllColor { get => _bohrHorizFilllColor; set => _bohrHorizFilllColor = value; }

        /// <summary>
        /// The N and Y stroke pairs are separate properties, so the drawing side picks the pair
        /// that matches the tool case. Both kinds share the single fill colour below.
        /// </summary>
        private SvgColourServer _frontSlotStrokeNColor;
        /// <summary>
        /// 正面溝槽外框的描邊 - 非替代刀具顏色
        /// </summary>
        public SvgColourServer FrontSlotStrokeNColor { get => _frontSlotStrokeNColor; set => _frontSlotStrokeNColor = value; }

        private SvgColourServer _frontSlotStrokeYColor;
        /// <summary>
        /// 正面溝槽外框的描邊 - 替代刀具顏色
        /// </summary>
        public SvgColourServer FrontSlotStrokeYColor { get => _frontSlotStrokeYColor; set => _frontSlotStrokeYColor = value; }

        private SvgColourServer _frontSlotFilllColor;
        /// <summary>
        /// 正面溝槽外框的填滿顏色
        /// </summary>
        public SvgColourServer FrontSlotFilllColor { get => _frontSlotFilllColor; set => _frontSlotFilllColor = value; }

        private SvgColourServer _backSlotStrokeNColor;
        /// <summary>
        /// 背面溝槽外框的描邊 - 非替代刀具顏色
        /// </summary>
        public SvgColourServer BackSlotStrokeNColor { get => _backSlotStrokeNColor; set => _backSlotStrokeNColor = value; }

        private SvgColourServer _backSlotStrokeYColor;
        /// <summary>
        /// 背面溝槽外框的描邊 - 替代刀具顏色
        /// </summary>
        public SvgColourServer BackSlotStrokeYColor { get => _backSlotStrokeYColor; set => _backSlotStrokeYColor = value; }

        private SvgColourServer _backSlotFilllColor;
        /// <summary>
        /// 背面溝槽外框的填滿顏色
        /// </summary>
        public SvgColourServer BackSlotFilllColor { get => _backSlotFilllColor; set => _backSlotFilllColor = value; }

        private SvgColourServer _horizontalSolotStrokeColor;
        /// <summary>
        /// 水平溝槽外框的描邊
        /// </summary>
        public SvgColourServer HorizontalSolotStrokeColor { get => _horizontalSolotStrokeColor; set => _horizontalSolotStrokeColor = value; }

        private SvgColourServer _horizontalSolotFilllColor;
        /// <summary>
        /// 水平溝槽外框的填滿
        /// </summary>
        public SvgColourServer HorizontalSolotFilllColor { get => _horizontalSolotFilllColor; set => _horizontalSolotFilllColor = value; }

        private SvgColourServer _millStrokeColor;
        /// <summary>
        /// 銑削邊緣描邊顏色
        /// </summary>
        public SvgColourServer MillStrokeColor { get => _millStrokeColor; set => _millStrokeColor = value; }

        private SvgColourServer _millFilllColor;
        /// <summary>
        /// 銑削邊緣填滿顏色
        /// </summary>
        public SvgColourServer MillFilllColor { get => _millFilllColor; set => _millFilllColor = value; }

        private SvgColourServer _counerMarkerColor;
        /// <summary>
        /// 轉角標記描邊顏色
        /// </summary>
        public SvgColourServer CounerMarkerColor { get => _counerMarkerColor; set => _counerMarkerColor = value; }

        private SvgColourServer _alertColor;
        /// <summary>
        /// 警告顏色，如內徑
        /// </summary>
        public SvgColourServer AlertColor { get => _alertColor; set => _alertColor = value; }

        private SvgColourServer _filterDrillColor;
        /// <summary>
        /// 過濾到的鑽孔數顏色
        /// </summary>
        public SvgColourServer FilterDrillColor { get => _filterDrillColor; set => _filterDrillColor = value; }

        private SvgColourServer _grainArrowColor;
        /// <summary>
        /// Drill921 的箭號
        /// </summary>
        public SvgColourServer GrainArrowColor { get => _grainArrowColor; set => _grainArrowColor = value; }

        private SvgColourServer _edgeTextColor;
        /// <summary>
        /// edgetape
        /// </summary>
        public SvgColourServer EdgeTextColor { get => _edgeTextColor; set => _edgeTextColor = value; }

        /// <summary>
        /// Assigns every property once, so no colour is left null after construction. Only the
        /// first assignment depends on outside state, the static BackgroundColor; the rest use
        /// constant literals, so their order does not matter.
        /// </summary>
        public DrawingColorUility1()
        {
            // Takes a snapshot of the static background at this moment. For example, setting
            // BackgroundColor to white before calling new gives a white fill, and setting it
            // afterwards does not.
            BackgroudFill = new SvgColourServer(BackgroundColor);
            // FromHtml reads "#RRGGBB" as red, green and blue bytes with full alpha, so all
            // hex-coded defaults here are fully opaque.
            PartOutlineColor = new SvgColourServer(ColorTranslator.FromHtml("#000000"));
            DimensionLineColor = new SvgColourServer(ColorTranslator.FromHtml("#404040"));
            TextDescriptionColor = new SvgColourServer(ColorTranslator.FromHtml("#4C4C4C"));

            // Stroke and fill share one hex value for the top pair, and again for the bottom pair,
            // with the bottom a darker grey (#3F3F3F against #666666). This lets the two layers of
            // a vertical drill be told apart.
            VertDrillTopStrokeColor = new SvgColourServer(ColorTranslator.FromHtml("#666666"));
            VertDrillTopFilllColor = new SvgColourServer(ColorTranslator.FromHtml("#666666"));
            VertDrillButtonStrokeColor = new SvgColourServer(ColorTranslator.FromHtml("#3F3F3F"));
            VertDrillButtonFilllColor = new SvgColourServer(ColorTranslator.FromHtml("#3F3F3F"));

            BohrHorizStrokeColor = new SvgColourServer(ColorTranslator.FromHtml("#666666"));
            BohrHorizFilllColor = new SvgColourServer(ColorTranslator.FromHtml("#666666"));

            // For the non-substitute stroke, the front slot uses the named Blue while the back
            // slot uses the dark grey #3F3F3F. The face of a slot can therefore be seen from its
            // outline alone.
            FrontSlotStrokeNColor = new SvgColourServer(Color.Blue);
            // FromArgb(127, 255, 0, 0) is red at alpha 127 of 255, about 50 percent opacity, so
            // shapes underneath stay visible through the stroke. The back slot uses the same
            // value, so substitute-tool outlines look the same on both faces.
            FrontSlotStrokeYColor = new SvgColourServer(Color.FromArgb(127, 255, 0, 0));
            FrontSlotFilllColor = new SvgColourServer(ColorTranslator.FromHtml("#666666"));

            BackSlotStrokeNColor = new SvgColourServer(ColorTranslator.FromHtml("#3F3F3F"));
            BackSlotStrokeYColor = new SvgColourServer(Color.FromArgb(127, 255, 0, 0));
            BackSlotFilllColor = new SvgColourServer(ColorTranslator.FromHtml("#3F3F3F"));

            // Horizontal slot stroke and fill both use the dark grey #3F3F3F, the same value as
            // the back slot fill.
            HorizontalSolotStrokeColor = new SvgColourServer(ColorTranslator.FromHtml("#3F3F3F"));
            HorizontalSolotFilllColor = new SvgColourServer(ColorTranslator.FromHtml("#3F3F3F"));

            // Mill edges use the mid grey #7F7F7F for both stroke and fill, between the drill
            // greys and the light background.
            MillStrokeColor = new SvgColourServer(ColorTranslator.FromHtml("#7F7F7F"));
            MillFilllColor = new SvgColourServer(ColorTranslator.FromHtml("#7F7F7F"));
            CounerMarkerColor = new SvgColourServer(ColorTranslator.FromHtml("#000000"));
            // AlertColor and EdgeTextColor both start as Color.Red, but each gets its own
            // SvgColourServer object, so reassigning one property leaves the other as it was.
            AlertColor = new SvgColourServer(Color.Red);
            // CornflowerBlue sets filtered drills apart from the grey drill colours and from the
            // red used for alerts.
            FilterDrillColor = new SvgColourServer(Color.CornflowerBlue);

            // The grain arrow default matches the dimension line grey #404040, but it is a
            // separate object and can be changed on its own.
            GrainArrowColor = new SvgColourServer(ColorTranslator.FromHtml("#404040"));
            EdgeTextColor = new SvgColourServer(Color.Red);
        }
    } 
}
