// Stand-in for DevExpress.Utils.Drawing: painting helpers; painting is done by Windows Forms, so they are plain values.
namespace DevExpress.Utils.Drawing
{
    public enum IndicatorKind { Header, Row }
    public enum ImageLayoutMode { Default, Stretch, ZoomInside, Squeeze, Upscale, TopLeft, MiddleCenter, ResizeDown }

    /// <summary>Drawing surface handed to custom-draw handlers.</summary>
    public class GraphicsCache
    {
        public GraphicsCache(System.Drawing.Graphics graphics) { Graphics = graphics; }
        public System.Drawing.Graphics Graphics { get; }
        public void DrawLine(System.Drawing.Pen pen, System.Drawing.Point p1, System.Drawing.Point p2) => Graphics.DrawLine(pen, p1, p2);
    }
}
