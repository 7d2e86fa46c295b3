// Stand-in for HelixToolkit.Wpf: builds triangle meshes (boxes, each face two triangles facing outwards) for WPF 3D views.
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    [Flags]
    public enum BoxFaces
    {
        Top = 0x1,
        Bottom = 0x2,
        Left = 0x4,
        Right = 0x8,
        Front = 0x10,
        Back = 0x20,
        All = Top | Bottom | Left | Right | Front | Back
    }

    public class MeshBuilder
    {
        private readonly Point3DCollection _positions = new Point3DCollection();
        private readonly Int32Collection _triangleIndices = new Int32Collection();
        private readonly Vector3DCollection _normals;
        private readonly PointCollection _textureCoordinates;

        public MeshBuilder(bool generateNormals, bool generateTextureCoordinates)
            : this(generateNormals, generateTextureCoordinates, false)
        {
        }

        public MeshBuilder(bool generateNormals, bool generateTextureCoordinates, bool splitMesh)
        {
            _normals = generateNormals ? new Vector3DCollection() : null;
            _textureCoordinates = generateTextureCoordinates ? new PointCollection() : null;
        }

        /// <summary>The box filling the rectangle; Front/Back face along x, Left/Right along y, Top/Bottom along z.</summary>
        public void AddBox(Rect3D rectangle, BoxFaces faces)
        {
            var center = new Point3D(rectangle.X + rectangle.SizeX / 2, rectangle.Y + rectangle.SizeY / 2, rectangle.Z + rectangle.SizeZ / 2);
            double x = rectangle.SizeX, y = rectangle.SizeY, z = rectangle.SizeZ;
            var up = new Vector3D(0, 0, 1);
            if (faces.HasFlag(BoxFaces.Front)) AddFace(center, new Vector3D(1, 0, 0), up, x, y, z);
            if (faces.HasFlag(BoxFaces.Back)) AddFace(center, new Vector3D(-1, 0, 0), up, x, y, z);
            if (faces.HasFlag(BoxFaces.Left)) AddFace(center, new Vector3D(0, -1, 0), up, y, x, z);
            if (faces.HasFlag(BoxFaces.Right)) AddFace(center, new Vector3D(0, 1, 0), up, y, x, z);
            if (faces.HasFlag(BoxFaces.Top)) AddFace(center, new Vector3D(0, 0, 1), new Vector3D(0, 1, 0), z, x, y);
            if (faces.HasFlag(BoxFaces.Bottom)) AddFace(center, new Vector3D(0, 0, -1), new Vector3D(0, 1, 0), z, x, y);
        }

        /// <summary>One face at distance/2 along its normal, width across and height along up, wound counter-clockwise seen from outside.</summary>
        private void AddFace(Point3D center, Vector3D normal, Vector3D up, double distance, double width, double height)
        {
            var right = Vector3D.CrossProduct(up, normal);
            var middle = center + normal * (distance / 2);
            var corners = new[]
            {
                middle - right * (width / 2) - up * (height / 2),
                middle + right * (width / 2) - up * (height / 2),
                middle + right * (width / 2) + up * (height / 2),
                middle - right * (width / 2) + up * (height / 2)
            };
            var first = _positions.Count;
            foreach (var corner in corners)
            {
                _positions.Add(corner);
                _normals?.Add(normal);
            }
            if (_textureCoordinates != null)
            {
                _textureCoordinates.Add(new Point(0, 1));
                _textureCoordinates.Add(new Point(1, 1));
                _textureCoordinates.Add(new Point(1, 0));
                _textureCoordinates.Add(new Point(0, 0));
            }
            foreach (var index in new[] { 0, 1, 2, 2, 3, 0 })
                _triangleIndices.Add(first + index);
        }

        public MeshGeometry3D ToMesh(bool freeze)
        {
            var mesh = new MeshGeometry3D
            {
                Positions = _positions,
                TriangleIndices = _triangleIndices,
                Normals = _normals,
                TextureCoordinates = _textureCoordinates
            };
            if (freeze)
                mesh.Freeze();
            return mesh;
        }
    }
}
