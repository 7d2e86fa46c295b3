/*
 * Holds a rectangular blank's length, width, thickness and X/Y offsets, and can build its corner
 * points or exchange its X and Y axes.
 */
using Fentavan.Drawing.Constant;
using System.Collections.Generic;

namespace MprPanels
{
    internal class PanelBlank
    {
        public decimal Length;
        public decimal Width;
        public decimal Thickness;
        public decimal OffsetX;
        public decimal OffsetY;
        public List<Size> Corners;
        public PanelBlank()
        {
            this.Corners = new List<Size>();
        }
        /// <summary>
        /// Appends (0,0), (0,Width), (Length,Width), (Length,0) without clearing Corners, so a
        /// second call adds four more; offsets and thickness are not applied.
        /// </summary>
        public void BuildCorners()
        {
            Size e = new Size(decimal.Zero, decimal.Zero);
            Size k = new Size(decimal.Zero, this.Width);
            Size t = new Size(this.Length, this.Width);
            Size xs = new Size(this.Length, decimal.Zero);
            this.Corners.Add(e);
            this.Corners.Add(k);
            this.Corners.Add(t);
            this.Corners.Add(xs);
        }
        /// <summary>
        /// Corners already built are not updated, so they keep the pre-swap length and width.
        /// </summary>
        public void SwapAxes()
        {
            decimal temp = this.Length;
            this.Length = this.Width;
            this.Width = temp;
            temp = this.OffsetX;
            this.OffsetX = this.OffsetY;
            this.OffsetY = temp;
        }
    }
}
