/*
 * Draws rectangular parts of a cutting layout as filled outlines with text labels, using GDI calls
 * on a device-context handle. OnBeforeDrawParts builds three fonts once and caches their line
 * heights and character widths. DrawPart then clamps each part's rectangle to the view, draws the
 * outline, and places the width, height, optional start/end texts and the part id inside it. The
 * label methods pass pixel sizes to each other through fields, so DrawPart must call them in a
 * fixed order. DrawParts adds a badge showing the current index plus one, and SetCurrentIndex
 * passes true to SetHidden for parts whose stock index differs.
 */
using HKjoW4krm6ArEvFAZLA;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Fentavan.DataCutting;

namespace Fentavan.DataCutting.Internal
{
    /// <summary>
    /// Layer that labels each part with its sizes and id; every label setting is a plain field that
    /// is read at draw time.
    /// </summary>
    [ComVisible(false)]
    public class LabelledPartLayer : PartLayerBase
    {
        /// <summary>
        /// Font settings are read only when CreateFonts builds a font that is still null; calling a
        /// setter does not rebuild a font that already exists.
        /// </summary>
        private string fontName;
        private int fontSize;
        private int idFontSize;
        /// <summary>
        /// Display switches checked at the start of each label method; showWidth also governs the
        /// start and end texts drawn by DrawPartialSizeText.
        /// </summary>
        private bool showHeight;
        private bool showWidth;
        private bool showPartId;
        private bool showIndex;
        /// <summary>
        /// GDI font wrappers built lazily by CreateFonts on the first draw and reused on every
        /// later draw.
        /// </summary>
        private GdiFont verticalFont;
        private GdiFont textFont;
        private GdiFont idFont;
        /// <summary>
        /// Character-width tables filled in CreateFonts; every MeasureWidth call in DrawPart and
        /// the label methods reads them.
        /// </summary>
        private TextMeasurer textMeasurer;
        private TextMeasurer idMeasurer;
        /// <summary>
        /// Line heights in each font, measured once in CreateFonts.
        /// </summary>
        private int idTextHeight;
        private int textHeight;
        private int verticalTextHeight;
        /// <summary>
        /// Per-part layout sizes shared by the label methods. DrawPart sets the id sizes, and
        /// DrawWidthText and DrawHeightText set their own pairs. Each method zeroes its pair when
        /// its label does not fit, so later fit checks reserve no room for that label.
        /// </summary>
        private int partIdHeight;
        private int partIdWidth;
        private int widthTextHeight;
        private int widthTextWidth;
        private int heightTextLength;
        private int heightTextWidth;
        /// <summary>
        /// Id text of the part being drawn, set in DrawPart and written out by DrawPartId.
        /// </summary>
        private string partId;

        /// <summary>
        /// currentIndex plus one is shown in the badge, and currentIndex is compared with each
        /// part's stock index; indexCount decides whether the badge appears at all.
        /// </summary>
        private int currentIndex;
        private int indexCount;
        /// <summary>
        /// Brush and pen colours for part outlines; lineColor also colours the part id text.
        /// </summary>
        private Color fillColor;
        private Color lineColor;

        /// <summary>
        /// Builds each missing font once, selects it into the DC just long enough to measure a line
        /// height from a fixed sample string, then restores the previously selected object. The
        /// vertical font uses the same name and size as the text font and differs only in passing
        /// 900 instead of 0. The text and id fonts also fill their measurers' width tables.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SecuritySafeCritical]
        private void CreateFonts(IntPtr hdc)
        {
            if (this.verticalFont == null)
            {
                this.verticalFont = new GdiFont(hdc, this.GetFontName(), (float) this.GetFontSize(), 900);
                IntPtr oldFont = GdiNative.SelectObject(hdc, this.verticalFont.GetHandle());
                this.verticalTextHeight = GdiText.GetTextHeight(hdc,
                    ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(0x6c4));
                GdiNative.SelectObject(hdc, oldFont);
            }
            if (this.textFont == null)
            {
                this.textFont = new GdiFont(hdc, this.GetFontName(), (float) this.GetFontSize(), 0);
                IntPtr oldFont = GdiNative.SelectObject(hdc, this.textFont.GetHandle());
                this.textHeight = GdiText.GetTextHeight(hdc,
                    ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(0x174c));
                GdiNative.SelectObject(hdc, oldFont);
                this.textMeasurer.MeasureCharWidths(hdc, this.textFont.GetHandle());
            }
            if (this.idFont == null)
            {
                this.idFont = new GdiFont(hdc, this.GetFontName(), (float) this.GetIdFontSize(), 0, true, false, false,
                    false);
                IntPtr oldFont = GdiNative.SelectObject(hdc, this.idFont.GetHandle());
                this.idTextHeight = GdiText.GetTextHeight(hdc,
                    ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(0x174c));
                GdiNative.SelectObject(hdc, oldFont);
                this.idMeasurer.MeasureCharWidths(hdc, this.idFont.GetHandle());
            }
        }

        /// <summary>
        /// Returns a fixed layer name looked up by a constant key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetLayerName()
        {
            return ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(0x1754);
        }

        /// <summary>
        /// Runs before the parts are drawn, so fonts, heights and width tables exist when DrawPart
        /// measures labels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnBeforeDrawParts(IntPtr intptr_0)
        {
            this.CreateFonts(intptr_0);
        }

        /// <summary>
        /// Centres the id in the space left after reserving the height label's column on the left
        /// and half the width label's row at the top. Example: width 100, id width 30 and
        /// heightTextWidth 12 give x = Left + 12 + (100 - 30 - 12)/2 = Left + 41. It reads the
        /// sizes set by DrawHeightText and DrawWidthText, so it must run after both for the same
        /// part.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SecuritySafeCritical]
        private void DrawPartId(IntPtr hdc, GdiNative.NativeRect area)
        {
            if (this.showPartId)
            {
                // When the area cannot hold the id beside the reserved label space, the id sizes
                // are zeroed and nothing is drawn.
                if ((area.GetWidth() < (this.partIdWidth + this.heightTextWidth)) |
                    (area.GetHeight() < (this.partIdHeight + this.widthTextHeight)))
                {
                    this.partIdHeight = 0;
                    this.partIdWidth = 0;
                    return;
                }
                IntPtr ptr = GdiNative.SelectObject(hdc, this.idFont.GetHandle());
                GdiText.ExtTextOut(hdc,
                    area.Left + this.heightTextWidth + ((area.GetWidth() - this.partIdWidth) - this.heightTextWidth)/2,
                    (area.Top + (this.widthTextHeight/2)) + ((area.GetHeight() - this.partIdHeight) - this.widthTextHeight)/2, 0,
                    IntPtr.Zero, this.partId, this.partId.Length, IntPtr.Zero);
                GdiNative.SelectObject(hdc, ptr);
            }
        }

        /// <summary>
        /// Measures the width text and draws it centred horizontally on the top edge of area. The
        /// area must allow one line height on each side of the text and be three line heights tall.
        /// For example, textHeight 12 and a text width of 40 need a width of at least 64 and a
        /// height of at least 36. If the text does not fit, both sizes are zeroed, so DrawPartId
        /// reserves no top row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SecuritySafeCritical]
        private void DrawWidthText(IntPtr hdc, string text, GdiNative.NativeRect area)
        {
            if (!this.showWidth)
            {
                return;
            }
            this.widthTextWidth = this.textMeasurer.MeasureWidth(text);
            this.widthTextHeight = this.textHeight;
            if ((area.GetWidth() < (this.widthTextWidth + (this.widthTextHeight*2))) |
                (area.GetHeight() < (this.widthTextHeight*3)))
            {
                this.widthTextHeight = 0;
                this.widthTextWidth = 0;
            }
            else
            {
                IntPtr ptr = GdiNative.SelectObject(hdc, this.textFont.GetHandle());
                GdiText.ExtTextOut(hdc, area.Left + ((area.GetWidth() - this.widthTextWidth)/2), area.Top, 0, IntPtr.Zero, text,
                    text.Length, IntPtr.Zero);
                GdiNative.SelectObject(hdc, ptr);
            }
        }

        /// <summary>
        /// Draws one start or end text on the top edge of area, either left-aligned or, with
        /// alignRight, ending at area.Right. Nothing is drawn when the area is shorter than one
        /// text line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SecuritySafeCritical]
        private void DrawPartialSizeText(IntPtr hdc, string text, GdiNative.NativeRect area, bool alignRight)
        {
            if (!this.showWidth)
            {
                return;
            }
            if (area.GetHeight() < this.textHeight)
            {
                return;
            }
            int num2 = alignRight ? (area.Right - this.textMeasurer.MeasureWidth(text)) : area.Left;
            IntPtr ptr = GdiNative.SelectObject(hdc, this.textFont.GetHandle());
            GdiText.ExtTextOut(hdc, num2, area.Top, 0, IntPtr.Zero, text, text.Length, IntPtr.Zero);
            GdiNative.SelectObject(hdc, ptr);
        }

        /// <summary>
        /// Draws the height text with the vertical font at the left edge of area; the vertical
        /// font's line height becomes the column width. The length is measured with the text font's
        /// widths, and that font has the same name and size. The fit check includes partIdWidth, so
        /// DrawPart must set the id sizes first. On failure both height sizes are zeroed, and
        /// DrawPartId then centres over the full width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SecuritySafeCritical]
        private void DrawHeightText(IntPtr hdc, string text, GdiNative.NativeRect area)
        {
            if (!this.showHeight)
            {
                return;
            }
            this.heightTextLength = this.textMeasurer.MeasureWidth(text);
            this.heightTextWidth = this.verticalTextHeight;
            if ((area.GetWidth() < ((this.heightTextWidth*2) + this.partIdWidth)) |
                (area.GetHeight() < (this.heightTextLength + (this.heightTextWidth*2))))
            {
                this.heightTextLength = 0;
                this.heightTextWidth = 0;
                return;
            }
            IntPtr ptr2 = GdiNative.SelectObject(hdc, this.verticalFont.GetHandle());
            // The start point lies half the text length below the area's vertical middle, so text
            // running upward from it is centred. Example: Top 70, height 100 and length 40 give y
            // = 70 + (100 + 40)/2 = 140.
            GdiText.ExtTextOut(hdc, area.Left, area.Top + ((area.GetHeight() + this.heightTextLength)/2), 0,
                IntPtr.Zero, text, text.Length, IntPtr.Zero);
            GdiNative.SelectObject(hdc, ptr2);
        }

        /// <summary>
        /// Called from SetCurrentIndex, so the hidden flags always follow the latest index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdatePartStates()
        {
            // Marks every part whose GetStockIndex differs from the current plan number by passing
            // true to SetHidden. The part matching the current plan gets false.
            foreach (RectanglePart part in this.parts.Values)
            {
                part.SetHidden(!(part.GetStockIndex() == this.GetCurrentIndex()));
            }
        }

        /// <summary>
        /// Draws a box from (1,1) to the client area's top-left corner, which is the margin outside
        /// the view, and writes the current index plus one centred in it; currentIndex 0 shows "1".
        /// The badge needs the index switch on, the fonts built and more than one index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SecuritySafeCritical]
        private void DrawIndexBadge(IntPtr hdc)
        {
            if ((this.showIndex && (this.idFont != null)) && (this.GetIndexCount() > 1))
            {
                GdiNative.NativeRect gStruct = new GdiNative.NativeRect(1, 1,
                    this.GetView().GetClientArea().Left, this.GetView().GetClientArea().Top);
                IntPtr ptr = GdiNative.CreateSolidBrush(
                    GdiNative.ToColorRef(Color.LightGoldenrodYellow));
                ptr = GdiNative.SelectObject(hdc, ptr);
                IntPtr ptr3 = GdiNative.CreatePen(0, 1, GdiNative.ToColorRef(Color.Navy));
                ptr3 = GdiNative.SelectObject(hdc, ptr3);
                GdiNative.DrawRectangle(hdc, gStruct);
                // Restoring the previous pen and brush hands back the created objects, which are
                // deleted, leaving the DC's original objects selected.
                GdiNative.DeleteObject(GdiNative.SelectObject(hdc, ptr3));
                GdiNative.DeleteObject(GdiNative.SelectObject(hdc, ptr));
                IntPtr obj = GdiNative.SelectObject(hdc, this.textFont.GetHandle());
                int index = this.GetCurrentIndex() + 1;
                string s = index.ToString();
                int length = this.textMeasurer.MeasureWidth(s);
                GdiNative.SetBkMode(hdc, GdiNative.BackgroundMode.TRANSPARENT);
                GdiNative.SetTextColor(hdc, GdiNative.ToColorRef(Color.Navy));
                // x centres the number across the box using the text font's measured width; y is a
                // fixed 2-pixel offset.
                GdiText.ExtTextOut(hdc, (gStruct.Right - length)/2, 2, 0, IntPtr.Zero, s, s.Length, IntPtr.Zero);
                GdiNative.SelectObject(hdc, obj);
            }
        }

        /// <summary>
        /// Draws one part and its labels. The client-area origin is added to the part's coordinates
        /// and int_14 and int_15 are subtracted. Adding 1 makes right and bottom exclusive.
        /// Example: origin (20, 30), part X 100, Y 50, right 199, bottom 149 and offsets 40 and 10
        /// give (80, 70)-(180, 170).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SecuritySafeCritical]
        public override void DrawPart(FentavanPart gclass100_0, IntPtr intptr_0, int int_14, int int_15, int int_16,
            int int_17)
        {
            Rectangle rectangle = this.GetView().GetClientArea();
            int rectangleLeft = rectangle.X;
            rectangle = this.GetView().GetClientArea();
            int rectangleTop = rectangle.Y;
            GdiNative.NativeRect gStruct = new GdiNative.NativeRect(
                (rectangleLeft + gclass100_0.GetPartStruct().PartX) - int_14,
                (rectangleTop + gclass100_0.GetPartStruct().PartY) - int_15,
                ((rectangleLeft + gclass100_0.GetPartStruct().GetRight()) - int_14) + 1,
                ((rectangleTop + gclass100_0.GetPartStruct().GetBottom()) - int_15) + 1);
            // int_16 and int_17 become right and bottom limits in DC coordinates; for example,
            // int_16 = 300 with client left 20 becomes 321. The label rectangle is then clamped to
            // the client area's top-left corner and to these limits.
            int_16 += rectangleLeft + 1;
            int_17 += rectangleTop + 1;
            if (gStruct.Left < rectangleLeft)
            {
                gStruct.Left = rectangleLeft;
            }
            if (gStruct.Top < rectangleTop)
            {
                gStruct.Top = rectangleTop;
            }
            if (gStruct.Right > int_16)
            {
                gStruct.Right = int_16;
            }
            if (gStruct.Bottom > int_17)
            {
                gStruct.Bottom = int_17;
            }
            // The outline is filled and stroked from the part's own point array, not from the
            // clamped rectangle; the created brush and pen are swapped back out and deleted
            // afterwards.
            IntPtr ptr = GdiNative.CreateSolidBrush(GdiNative.ToColorRef(
                this.fillColor));
            ptr = GdiNative.SelectObject(intptr_0, ptr);
            IntPtr ptr4 = GdiNative.CreatePen(0, 1, GdiNative.ToColorRef(this.lineColor));
            ptr4 = GdiNative.SelectObject(intptr_0, ptr4);
            GdiNative.DrawPolygon(intptr_0, gclass100_0.InitPartBindArray());
            GdiNative.DeleteObject(GdiNative.SelectObject(intptr_0, ptr4));
            GdiNative.DeleteObject(GdiNative.SelectObject(intptr_0, ptr));
            // Labels are laid out only when the clamped rectangle is larger than 10 pixels in both
            // directions.
            if ((gStruct.GetHeight() > 10) & (gStruct.GetWidth() > 10))
            {
                GdiNative.SetBkMode(intptr_0, GdiNative.BackgroundMode.TRANSPARENT);
                GdiNative.SetTextColor(intptr_0, GdiNative.ToColorRef(Color.Black));
                // The cast requires a RectanglePart; any other part type throws
                // InvalidCastException here.
                RectanglePart part = (RectanglePart) (object) gclass100_0;
                this.partId = part.GetPartId();
                // The id sizes are set before the width and height labels because DrawHeightText's
                // fit check reads partIdWidth.
                this.partIdWidth = this.idMeasurer.MeasureWidth(this.partId);
                this.partIdHeight = this.idTextHeight;
                // A non-empty stored widthText or heightText replaces the numeric size; a null or
                // empty one falls back to the part's width or height.
                this.DrawWidthText(intptr_0,
                    string.IsNullOrEmpty(part.widthText) ? part.GetPartWidth().ToString() : part.widthText,
                    part.GetWidthTextRect(gStruct));
                this.DrawHeightText(intptr_0,
                    string.IsNullOrEmpty(part.heightText) ? gclass100_0.GetPartHeight().ToString() : part.heightText, gStruct);
                // Partial-size texts are drawn only when both startAngle and endAngle are positive.
                if ((part.startAngle > 0.0) && (part.endAngle > 0.0))
                {
                    int height = gStruct.GetHeight();
                    // Both insets start from the clamped rectangle and use its height and the text
                    // height. The two texts are drawn only if their combined width is strictly
                    // less than the inset width.
                    GdiNative.NativeRect partialSize = part.InsetAngleTextStart(gStruct, height, this.textHeight);
                    partialSize = part.InsetAngleTextEnd(partialSize, height, this.textHeight);
                    if ((this.textMeasurer.MeasureWidth(part.GetStartAngleText()) + this.textMeasurer.MeasureWidth(part.GetEndAngleText())) <
                        partialSize.GetWidth())
                    {
                        this.DrawPartialSizeText(intptr_0, part.GetStartAngleText(), partialSize, false);
                        this.DrawPartialSizeText(intptr_0, part.GetEndAngleText(), partialSize, true);
                    }
                }
                // Size labels are drawn in black; the id is drawn in the line colour inside the id
                // rectangle derived from the clamped one.
                GdiNative.SetTextColor(intptr_0, GdiNative.ToColorRef(this.lineColor));
                this.DrawPartId(intptr_0, part.GetIdTextRect(gStruct));
            }
        }

        /// <summary>
        /// Draws the parts through the base class, then draws the index badge over them when the
        /// layer is visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void DrawParts(IntPtr intptr_0)
        {
            base.DrawParts(intptr_0);
            if (base.IsVisible())
            {
                this.DrawIndexBadge(intptr_0);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetCurrentIndex()
        {
            return this.currentIndex;
        }

        /// <summary>
        /// Setting the index also refreshes every part's hidden flag; SetIndexCount changes nothing
        /// on the parts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetCurrentIndex(int int_14)
        {
            this.currentIndex = int_14;
            this.UpdatePartStates();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetIndexCount()
        {
            return this.indexCount;
        }

        /// <summary>
        /// Compared only with 1, to decide whether the badge is drawn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIndexCount(int int_14)
        {
            this.indexCount = int_14;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Color GetFillColor()
        {
            return this.fillColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetFillColor(Color color_2)
        {
            this.fillColor = color_2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Color GetLineColor()
        {
            return this.lineColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLineColor(Color color_2)
        {
            this.lineColor = color_2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetFontName()
        {
            return this.fontName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetFontName(string string_3)
        {
            this.fontName = string_3;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetFontSize()
        {
            return this.fontSize;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetFontSize(int int_14)
        {
            this.fontSize = int_14;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetIdFontSize()
        {
            return this.idFontSize;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIdFontSize(int int_14)
        {
            this.idFontSize = int_14;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetShowHeight()
        {
            return this.showHeight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetShowHeight(bool bool_7)
        {
            this.showHeight = bool_7;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetShowWidth()
        {
            return this.showWidth;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetShowWidth(bool bool_7)
        {
            this.showWidth = bool_7;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetShowPartId()
        {
            return this.showPartId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetShowPartId(bool bool_7)
        {
            this.showPartId = bool_7;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetShowIndex()
        {
            return this.showIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetShowIndex(bool bool_7)
        {
            this.showIndex = bool_7;
        }
    }
}
