// Stand-in for HelixToolkit.Wpf: the 3D viewport (a renderer, so a plain stand-in: it keeps its
// camera and draws nothing) and the camera helper that aims a camera at a point.
using System.Windows.Controls;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    public class HelixViewport3D : Control
    {
        public ProjectionCamera Camera { get; set; } = new PerspectiveCamera();

        /// <summary>Fits the camera to the scene; the stand-in draws no scene, so the camera stays.</summary>
        public void ZoomExtents()
        {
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
