// Stand-in for HelixToolkit.Wpf: the 3D viewport (a renderer, so a plain stand-in: WPF's own Viewport3D
// shows its children through its camera; the view cube and the coordinate system are settings only) and the
// camera helper that aims a camera at a point.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Media3D;

[assembly: XmlnsDefinition("http://helix-toolkit.org/wpf", "HelixToolkit.Wpf")]

namespace HelixToolkit.Wpf
{
    /// <summary>A viewport whose 3D children (the XAML content) are shown by a WPF Viewport3D filling it.</summary>
    [ContentProperty("Children")]
    public class HelixViewport3D : Control
    {
        public HelixViewport3D()
        {
            Viewport = new Viewport3D { Camera = new PerspectiveCamera() };
            AddVisualChild(Viewport);
        }

        public Viewport3D Viewport { get; }

        public Visual3DCollection Children => Viewport.Children;

        public ProjectionCamera Camera
        {
            get => (ProjectionCamera)Viewport.Camera;
            set => Viewport.Camera = value;
        }

        public Vector3D ModelUpDirection { get; set; } = new Vector3D(0, 0, 1);

        public bool ShowCoordinateSystem { get; set; }

        public bool ShowViewCube { get; set; } = true;

        public bool IsViewCubeEdgeClicksEnabled { get; set; }

        public string ViewCubeFrontText { get; set; }

        public string ViewCubeBackText { get; set; }

        public string ViewCubeLeftText { get; set; }

        public string ViewCubeRightText { get; set; }

        public string ViewCubeTopText { get; set; }

        public string ViewCubeBottomText { get; set; }

        /// <summary>Fits the camera to the scene: the camera keeps its direction and moves back until the scene's bounds fit the view.</summary>
        public void ZoomExtents()
        {
            var bounds = Visual3DHelper.FindBounds(Children);
            if (bounds.IsEmpty)
                return;
            var center = new Point3D(bounds.X + bounds.SizeX / 2, bounds.Y + bounds.SizeY / 2, bounds.Z + bounds.SizeZ / 2);
            var radius = new Vector3D(bounds.SizeX, bounds.SizeY, bounds.SizeZ).Length / 2;
            var fieldOfView = Camera is PerspectiveCamera perspective ? perspective.FieldOfView : 45;
            CameraHelper.LookAt(Camera, center, radius / System.Math.Tan(fieldOfView * System.Math.PI / 360), 0);
        }

        protected override int VisualChildrenCount => 1;

        protected override Visual GetVisualChild(int index) => Viewport;

        protected override Size MeasureOverride(Size constraint)
        {
            Viewport.Measure(constraint);
            return Viewport.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            Viewport.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            drawingContext.DrawRectangle(Background, null, new Rect(RenderSize));
        }
    }

    public static class CameraHelper
    {
        /// <summary>
        /// Looks at the target along the camera's look direction from the given distance (the
        /// move is not animated here).
        /// </summary>
        public static void LookAt(ProjectionCamera camera, Point3D target, double distance, double animationTime)
        {
            var direction = camera.LookDirection;
            direction.Normalize();
            direction *= distance;
            camera.LookDirection = direction;
            camera.Position = target - direction;
        }
    }
}
