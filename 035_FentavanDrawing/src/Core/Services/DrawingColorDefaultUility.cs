/*
 * Supplies a default colour for each part of a drawing, held as SvgColourServer objects that
 * renderers read through IDrawingColor. The static constructor sets the shared BackgroundColor
 * before any instance is built. Each instance constructor then copies the current value of
 * BackgroundColor into BackgroudFill. Changing BackgroundColor therefore affects only instances
 * created after the change, not fills already built. All other colours are fixed named or hex
 * colours, and each one can be replaced per instance through its setter.
 */
using Fentavan.Drawing.Core.Services;
using Svg;
using System.Drawing;

namespace Fentavan.Drawing.Core.Services
{
    /// <summary>
    /// 绘图颜色的提供者。
    /// </summary>
    public class DrawingColorDefaultUility : IDrawingColor
    {
        //默认的绘图背景颜色。
        public static System.Drawing.Color BackgroundColor { get; set; }

        /// <summary>
        ///     背景画刷。
        /// </summary>
        public SvgColourServer BackgroudFill { get; set; }

        /// <summary>
        ///    零件轮廓颜色。
        /// </summary>
        public SvgColourServer PartOutlineColor { get; set; }

        /// <summary>
        ///    加工路径。
        /// </summary>
        public SvgColourServer CounerMarkerColor { get; set; }

        /// <summary>
        ///    标注线颜色。
        /// </summary>
        public SvgColourServer DimensionLineColor { get; set; }

        /// <summary>
        ///    文字颜色。
        /// </summary>
        public SvgColourServer TextDescriptionColor { get; set; }

        /// <summary>
        ///     竖向钻轮廓边框颜色。
        /// </summary>
        public SvgColourServer VertDrillTopStrokeColor { get; set; }

        /// <summary>
        ///     竖向钻轮廓填充颜色。
        /// </summary>
        public SvgColourServer VertDrillTopFilllColor { get; set; }

        /// <summary>
        ///     竖向钻按钮边框颜色。
        /// </summary>
        public SvgColourServer VertDrillButtonStrokeColor { get; set; }

        /// <summary>
        ///     竖向钻按钮填充颜色。
        /// </summary>
        public SvgColourServer VertDrillButtonFilllColor { get; set; }

        /// <summary>
        ///     水平钻边框颜色。
        /// </summary>
        public SvgColourServer BohrHorizStrokeColor { get; set; }

        /// <summary>
        ///     水平钻填充颜色。
        /// </summary>
        public SvgColourServer BohrHorizFilllColor { get; set; }

        /// <summary>
        ///     正面槽边框颜色(暂无)
        /// </summary>
        public SvgColourServer FrontSlotStrokeNColor { get; set; }

        /// <summary>
        ///     正面槽边框颜色(暂无)
        /// </summary>
        public SvgColourServer FrontSlotStrokeYColor { get; set; }

        /// <summary>
        ///     正面槽边框填充颜色(暂无)
        /// </summary>
        public SvgColourServer FrontSlotFilllColor { get; set; }

        /// <summary>
        ///     背面槽颜色(暂无)
        /// </summary>
        public SvgColourServer BackSlotStrokeNColor { get; set; }

        /// <summary>
        ///     背面槽颜色(暂无)
        /// </summary>
        public SvgColourServer BackSlotStrokeYColor { get; set; }

        /// <summary>
        ///     背面槽填充颜色(暂无)
        /// </summary>
        public SvgColourServer BackSlotFilllColor { get; set; }

        /// <summary>
        ///     两侧面槽边框颜色。
        /// </summary>
        public SvgColourServer HorizontalSolotStrokeColor { get; set; }

        /// <summary>
        ///     两侧面槽填充颜色。
        /// </summary>
        public SvgColourServer HorizontalSolotFilllColor { get; set; }

        /// <summary>
        ///     铣轮廓颜色
        /// </summary>
        public SvgColourServer MillStrokeColor { get; set; }

        /// <summary>
        ///     铣填充颜色
        /// </summary>
        public SvgColourServer MillFilllColor { get; set; }

        /// <summary>
        ///     需要关注的区域提示的颜色。
        /// </summary>
        public SvgColourServer AlertColor { get; set; }


        /// <summary>
        ///     需要过滤的水平钻的颜色
        /// </summary>
        public SvgColourServer FilterDrillColor { get; set; }



        /// <summary>
        ///     纹理箭头的颜色
        /// </summary>
        public SvgColourServer GrainArrowColor { get; set; }

        /// <summary>
        ///     边缘属性值的颜色。
        /// </summary>
        public SvgColourServer EdgeTextColor { get; set; }


        /// <summary>
        /// Every property gets a newly created SvgColourServer, so two instances never hold the
        /// same server object. Reassigning a colour on one instance leaves the others unchanged.
        /// </summary>
        public DrawingColorDefaultUility()
        {
            // BackgroundColor is read at construction time, so this fill takes whatever value the
            // static property holds at that moment. That is the hex default unless code has
            // assigned BackgroundColor since.
            BackgroudFill = new SvgColourServer(BackgroundColor);
            PartOutlineColor = new SvgColourServer(Color.Sienna);
            CounerMarkerColor = new SvgColourServer(Color.Blue);
            DimensionLineColor = new SvgColourServer(Color.Black);
            TextDescriptionColor = new SvgColourServer(Color.Black);
            VertDrillTopStrokeColor = new SvgColourServer(Color.Black);
            VertDrillTopFilllColor = new SvgColourServer(Color.Gray);
            VertDrillButtonStrokeColor = new SvgColourServer(Color.OrangeRed);
            VertDrillButtonFilllColor = new SvgColourServer(Color.OrangeRed);
            BohrHorizStrokeColor = new SvgColourServer(Color.Black);
            BohrHorizFilllColor = new SvgColourServer(Color.Gray);
            FrontSlotStrokeNColor = new SvgColourServer(Color.Black);
            // An alpha of 127 out of 255 makes this red stroke about half transparent, while the N
            // stroke above is opaque black.
            FrontSlotStrokeYColor = new SvgColourServer(Color.FromArgb(127, 255, 0, 0));
            FrontSlotFilllColor = new SvgColourServer(Color.Yellow);
            BackSlotStrokeNColor = new SvgColourServer(Color.Black);
            // Uses the same half-transparent red as the Y stroke for front slots.
            BackSlotStrokeYColor = new SvgColourServer(Color.FromArgb(127, 255, 0, 0));
            BackSlotFilllColor = new SvgColourServer(Color.OrangeRed);
            // ColorTranslator.FromHtml turns the hex string into a Color. Stroke and fill get the
            // same value, so the outline of a side slot cannot be told apart from its fill.
            HorizontalSolotStrokeColor = new SvgColourServer(ColorTranslator.FromHtml("#4F76D2"));
            HorizontalSolotFilllColor = new SvgColourServer(ColorTranslator.FromHtml("#4F76D2"));
            MillStrokeColor = new SvgColourServer(Color.Green);
            MillFilllColor = new SvgColourServer(Color.Green);
            AlertColor = new SvgColourServer(Color.Red);
            FilterDrillColor = new SvgColourServer(Color.CornflowerBlue);
            GrainArrowColor = new SvgColourServer(Color.CornflowerBlue);
            EdgeTextColor = new SvgColourServer(Color.Red);
        }


        /// <summary>
        /// The static constructor runs once, before the first instance is created or a static
        /// member is used. This means BackgroundColor already holds the hex default by the time the
        /// instance constructor reads it.
        /// </summary>
        static DrawingColorDefaultUility()
        {
            BackgroundColor = ColorTranslator.FromHtml("#F5F7FA");
        }
    }
}
