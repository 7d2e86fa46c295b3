/*
 * Holds a bitmap's placement as integer bounds plus double padding, origin, offset, scale and
 * rotation, and counts draws, exposing each value through a plain getter. Only the centre getters
 * combine values, using offset, bounds size and scale, so no call order is required.
 */
using System.Runtime.CompilerServices;
using System.Drawing;

namespace Fentavan.DataCutting
{
    /// <summary>
    /// 表示位图。
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class HBitmap
    {
        private Rectangle _bounds;
        private double _paddingX;
        private double _paddingY;
        private double _originX;
        private double _originY;
        private double _offsetX;
        private double _offsetY;
        /// <summary>
        /// Multiplies the bounds size in GetCenterX and GetCenterY; a scale of zero puts the centre
        /// on the offset.
        /// </summary>
        private double _scale;
        private double _rotation;
        /// <summary>
        /// Grows by one on each IncrementDrawCount call and is never reset here.
        /// </summary>
        private int _drawCount;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IncrementDrawCount()
        {
            this._drawCount++;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetScale()
        {
            return this._scale;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetRotation()
        {
            return this._rotation;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rectangle GetBounds()
        {
            return this._bounds;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CanRender()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetPaddingX()
        {
            return this._paddingX;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetPaddingY()
        {
            return this._paddingY;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetOffsetX()
        {
            return this._offsetX;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetOffsetY()
        {
            return this._offsetY;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetBytesPerPixel()
        {
            // Fixed at three, the same as GetChannelCount, so each channel gets one byte per
            // pixel.
            return 3;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetChannelCount()
        {
            return 3;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetOriginX()
        {
            return this._originX;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetOriginY()
        {
            return this._originY;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetCenterX()
        {
            // Adds half the scaled width to the offset, so offset 10, width 200 and scale 2 give
            // 10 + 200 = 210; rotation plays no part.
            return this._offsetX + this._bounds.Width * this.GetScale() * 0.5;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetCenterY()
        {
            // Works like GetCenterX on the vertical axis: the offset plus half of the height times
            // the scale.
            return this._offsetY + this._bounds.Height * this.GetScale() * 0.5;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsLocked()
        {
            return false;
        }
    }
}
