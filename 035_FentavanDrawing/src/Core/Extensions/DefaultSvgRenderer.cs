/*
 * Wraps one renderer from Svg's SvgRenderer.FromNull and forwards every ISvgRenderer member to it
 * unchanged. Callers therefore see that inner renderer's DPI, smoothing, transform, clip and
 * boundables. The wrapper keeps no state besides the inner instance, which each new wrapper
 * creates for itself.
 */
using Svg;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Fentavan.Drawing.Core.Extensions
{
    /// <summary>
    /// The renderer the unit conversions resolve against: Svg's renderer that measures but draws
    /// nowhere.
    /// </summary>
    internal sealed class DefaultSvgRenderer : ISvgRenderer
    {
        /// <summary>
        /// Owned by this wrapper: Dispose below disposes it, so the wrapper must not be used after
        /// being disposed.
        /// </summary>
        private readonly ISvgRenderer _inner = SvgRenderer.FromNull();

        public float DpiY => _inner.DpiY;

        public SmoothingMode SmoothingMode { get => _inner.SmoothingMode; set => _inner.SmoothingMode = value; }

        public Matrix Transform { get => _inner.Transform; set => _inner.Transform = value; }

        public void DrawImage(Image image, RectangleF destRect, RectangleF srcRect, GraphicsUnit graphicsUnit) => _inner.DrawImage(image, destRect, srcRect, graphicsUnit);

        public void DrawImage(Image image, RectangleF destRect, RectangleF srcRect, GraphicsUnit graphicsUnit, float opacity) => _inner.DrawImage(image, destRect, srcRect, graphicsUnit, opacity);

        public void DrawImageUnscaled(Image image, Point location) => _inner.DrawImageUnscaled(image, location);

        public void DrawPath(Pen pen, GraphicsPath path) => _inner.DrawPath(pen, path);

        public void FillPath(Brush brush, GraphicsPath path) => _inner.FillPath(brush, path);

        public ISvgBoundable GetBoundable() => _inner.GetBoundable();

        public Region GetClip() => _inner.GetClip();

        /// <summary>
        /// PopBoundable and SetBoundable act on the inner renderer, so calls made during one
        /// measurement should pair on the same wrapper.
        /// </summary>
        public ISvgBoundable PopBoundable() => _inner.PopBoundable();

        /// <summary>
        /// Rotate, scale and translate compose with the current Transform in the given order, which
        /// is Append unless stated.
        /// </summary>
        public void RotateTransform(float fAngle, MatrixOrder order = MatrixOrder.Append) => _inner.RotateTransform(fAngle, order);

        public void ScaleTransform(float sx, float sy, MatrixOrder order = MatrixOrder.Append) => _inner.ScaleTransform(sx, sy, order);

        public void SetBoundable(ISvgBoundable boundable) => _inner.SetBoundable(boundable);

        public void SetClip(Region region, CombineMode combineMode = CombineMode.Replace) => _inner.SetClip(region, combineMode);

        public void TranslateTransform(float dx, float dy, MatrixOrder order = MatrixOrder.Append) => _inner.TranslateTransform(dx, dy, order);

        public void Dispose() => _inner.Dispose();
    }
}
