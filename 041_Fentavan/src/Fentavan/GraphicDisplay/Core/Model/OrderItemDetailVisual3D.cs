using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace Fentavan.GraphicDisplay.Core.Model
{
    public delegate BitmapSource GenerateHoleImageHandler(string partXml);

    /// <summary>
    /// A part (board) in 3D: its outline in its own plane (SectionAll, arcs as points) raised by its Height. The
    /// outline may be filled on another thread, as it holds plain values; LoadData draws it on the view's thread.
    /// </summary>
    public class OrderItemDetailVisual3D : Visual3DBase
    {
        private Material _holeMaterial;

        public string PartXml { get; set; }

        public string LableInfo { get; set; }

        public double Height { get; set; }

        public List<Point3D> SectionAll { get; } = new List<Point3D>();

        /// <summary>Draws the part's drilling picture from its PartXml, the first time the part is selected.</summary>
        public event GenerateHoleImageHandler GenerateHoleImageEvent;

        /// <summary>The points of an arc from (x1, y1) to (x2, y2) with the given bulge, its ends included.</summary>
        public List<Point3D> Arc(double x1, double y1, double x2, double y2, double bulge)
        {
            return LineHelper.TransformPoint(x1, y1, x2, y2, bulge);
        }

        /// <summary>A selected part shows its drilling picture where a handler draws one.</summary>
        public override Material Material
        {
            get
            {
                if (_holeMaterial == null && GenerateHoleImageEvent != null && !string.IsNullOrEmpty(PartXml))
                    _holeMaterial = new DiffuseMaterial(new ImageBrush(GenerateHoleImageEvent(PartXml)));
                return _holeMaterial ?? base.Material;
            }
        }

        /// <summary>The outline and its copy Height above, joined by side walls; the picture spans the outline's box.</summary>
        protected override MeshGeometry3D CreateMesh()
        {
            var outline = new List<Point3D>();
            foreach (var point in SectionAll)
                if (outline.Count == 0 || outline[outline.Count - 1] != point)
                    outline.Add(point);
            if (outline.Count > 1 && outline[0] == outline[outline.Count - 1])
                outline.RemoveAt(outline.Count - 1);
            var mesh = new MeshGeometry3D();
            if (outline.Count < 3)
                return mesh;
            double area = 0;
            for (int i = 0; i < outline.Count; i++)
            {
                var next = outline[(i + 1) % outline.Count];
                area += outline[i].X * next.Y - next.X * outline[i].Y;
            }
            var points = outline.Concat(outline.Select(p => new Point3D(p.X, p.Y, p.Z + Height))).ToList();
            mesh.AddNewSmoothGeometry3D(points, area > 0);
            double minX = outline.Min(p => p.X), maxX = outline.Max(p => p.X), minY = outline.Min(p => p.Y), maxY = outline.Max(p => p.Y);
            foreach (var position in mesh.Positions)
                mesh.TextureCoordinates.Add(new System.Windows.Point(
                    maxX > minX ? (position.X - minX) / (maxX - minX) : 0,
                    maxY > minY ? (maxY - position.Y) / (maxY - minY) : 0));
            return mesh;
        }
    }
}
