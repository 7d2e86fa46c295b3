// Stand-in for HelixToolkit.Wpf: the lights, the coordinate system and the bounding box visuals, the visuals' name,
// their bounds and the hit test of a viewport, for part 041's 3D views.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    /// <summary>A set of lights, built into the visual's content.</summary>
    public abstract class LightSetup : ModelVisual3D
    {
        protected LightSetup()
        {
            var lightGroup = new Model3DGroup();
            AddLights(lightGroup);
            Content = lightGroup;
        }

        protected abstract void AddLights(Model3DGroup lightGroup);
    }

    /// <summary>Sunlight: one white light from above, and a dim ambient light.</summary>
    public class SunLight : LightSetup
    {
        protected override void AddLights(Model3DGroup lightGroup)
        {
            lightGroup.Children.Add(new DirectionalLight(Colors.White, new Vector3D(-1, -2, -3)));
            lightGroup.Children.Add(new AmbientLight(Color.FromRgb(64, 64, 64)));
        }
    }

    /// <summary>The x, y and z axes as red, green and blue bars from the origin, each ArrowLengths long.</summary>
    public class CoordinateSystemVisual3D : ModelVisual3D
    {
        private double _arrowLengths = 1;

        public CoordinateSystemVisual3D()
        {
            UpdateModel();
        }

        public double ArrowLengths
        {
            get => _arrowLengths;
            set
            {
                _arrowLengths = value;
                UpdateModel();
            }
        }

        private void UpdateModel()
        {
            var width = _arrowLengths / 20;
            var group = new Model3DGroup();
            group.Children.Add(Axis(new Rect3D(0, -width / 2, -width / 2, _arrowLengths, width, width), Colors.Red));
            group.Children.Add(Axis(new Rect3D(-width / 2, 0, -width / 2, width, _arrowLengths, width), Colors.Green));
            group.Children.Add(Axis(new Rect3D(-width / 2, -width / 2, 0, width, width, _arrowLengths), Colors.Blue));
            Content = group;
        }

        private static GeometryModel3D Axis(Rect3D box, Color color)
        {
            var builder = new MeshBuilder(true, false);
            builder.AddBox(box, BoxFaces.All);
            return new GeometryModel3D(builder.ToMesh(true), new DiffuseMaterial(new SolidColorBrush(color)));
        }
    }

    /// <summary>The box that outlines a selection; nothing in the program sets one, so it shows none.</summary>
    public class BoundingBoxVisual3D : ModelVisual3D
    {
    }

    public static class AttachedProperties
    {
        public static readonly DependencyProperty NameProperty =
            DependencyProperty.RegisterAttached("Name", typeof(string), typeof(AttachedProperties));

        public static void SetName(DependencyObject element, string value)
        {
            element.SetValue(NameProperty, value);
        }
    }

    public static class Visual3DHelper
    {
        /// <summary>The bounds of a visual and its descendants, with the visual's own transform and then the given one applied.</summary>
        public static Rect3D FindBounds(Visual3D visual, Transform3D transform)
        {
            var bounds = VisualTreeHelper.GetDescendantBounds(visual);
            if (visual.Transform != null)
                bounds = visual.Transform.TransformBounds(bounds);
            return transform == null ? bounds : transform.TransformBounds(bounds);
        }

        /// <summary>The bounds of all the visuals of a collection.</summary>
        public static Rect3D FindBounds(Visual3DCollection children)
        {
            var bounds = Rect3D.Empty;
            foreach (var child in children)
                bounds.Union(FindBounds(child, Transform3D.Identity));
            return bounds;
        }
    }

    public static class Viewport3DHelper
    {
        public class HitResult
        {
            public Visual3D Visual { get; set; }

            public double Distance { get; set; }
        }

        /// <summary>The visuals whose meshes lie under a point of the viewport, nearest first.</summary>
        public static IList<HitResult> FindHits(System.Windows.Controls.Viewport3D viewport, Point position)
        {
            var hits = new List<HitResult>();
            VisualTreeHelper.HitTest(viewport, null, result =>
            {
                if (result is RayMeshGeometry3DHitTestResult meshHit)
                    hits.Add(new HitResult { Visual = meshHit.VisualHit as Visual3D, Distance = meshHit.DistanceToRayOrigin });
                return HitTestResultBehavior.Continue;
            }, new PointHitTestParameters(position));
            return hits.OrderBy(h => h.Distance).ToList();
        }
    }
}
