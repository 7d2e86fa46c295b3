/*
 * Writes every mesh under a WPF Viewport3D to a Wavefront OBJ file. Exportobj walks the viewport's
 * visuals, the Visual3D overload combines each transform and descends into ModelVisual3D content
 * and children, and the Model3D overload descends into groups and writes each MeshGeometry3D with
 * positions already moved into world space. One counts array is shared through the whole walk, so
 * each mesh's face indices continue after those of the meshes written before it.
 */
using System.Globalization;
using System.IO;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace Fentavan.GraphicDisplay.Core.Helper
{
    public static class Visual3DHelper
    {
        /// <summary>
        /// Writes the meshes of the viewport's visuals, placed by their transforms, to a Wavefront OBJ file (vertices,
        /// normals and texture coordinates where the mesh has them, one face a triangle). OBJ holds no background, so
        /// the brush given for one is not written.
        /// </summary>
        public static void Exportobj(Viewport3D viewport, string fileName, Brush background)
        {
            // StreamWriter replaces any existing file, and the using block flushes and closes it
            // even when writing throws.
            using (var writer = new StreamWriter(fileName))
            {
                // Counts of v, vn and vt lines written so far, in that order, because OBJ indices
                // are 1-based and run across the whole file.
                var counts = new int[3];
                foreach (var visual in viewport.Children)
                    Write(writer, visual, Transform3D.Identity, counts);
            }
        }

        /// <summary>
        /// Visual3D types other than ModelVisual3D are passed over together with their children.
        /// </summary>
        private static void Write(TextWriter writer, Visual3D visual, Transform3D parent, int[] counts)
        {
            var transform = Combine(visual.Transform, parent);
            if (visual is ModelVisual3D modelVisual)
            {
                if (modelVisual.Content != null)
                    Write(writer, modelVisual.Content, transform, counts);
                foreach (var child in modelVisual.Children)
                    Write(writer, child, transform, counts);
            }
        }

        /// <summary>
        /// Lights and geometry other than MeshGeometry3D are skipped, writing nothing.
        /// </summary>
        private static void Write(TextWriter writer, Model3D model, Transform3D parent, int[] counts)
        {
            var transform = Combine(model.Transform, parent);
            if (model is Model3DGroup group)
            {
                foreach (var child in group.Children)
                    Write(writer, child, transform, counts);
            }
            else if (model is GeometryModel3D geometryModel && geometryModel.Geometry is MeshGeometry3D mesh)
            {
                // Example: after a first mesh of 8 positions counts[0] is 8, so this mesh starts
                // at 9 and its triangle index 0 is written as 9.
                int firstPosition = counts[0] + 1, firstNormal = counts[1] + 1, firstTexture = counts[2] + 1;
                foreach (var position in mesh.Positions)
                {
                    var p = transform.Transform(position);
                    // InvariantCulture keeps a dot as the decimal separator whatever the machine's
                    // locale.
                    writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "v {0} {1} {2}", p.X, p.Y, p.Z));
                }
                // Normals and texture coordinates are written only when there is one per position,
                // because faces reuse each position index for them.
                var hasNormals = mesh.Normals.Count == mesh.Positions.Count;
                var hasTextures = mesh.TextureCoordinates.Count == mesh.Positions.Count;
                if (hasNormals)
                    foreach (var normal in mesh.Normals)
                    {
                        var n = transform.Transform(normal);
                        writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "vn {0} {1} {2}", n.X, n.Y, n.Z));
                    }
                if (hasTextures)
                    foreach (var texture in mesh.TextureCoordinates)
                        writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "vt {0} {1}", texture.X, 1 - texture.Y));
                // Stops at the last full triple: with 7 indices two faces are written and the last
                // index is ignored.
                for (int i = 0; i + 2 < mesh.TriangleIndices.Count; i += 3)
                {
                    writer.Write("f");
                    for (int j = 0; j < 3; j++)
                    {
                        var index = mesh.TriangleIndices[i + j];
                        writer.Write(" " + (firstPosition + index));
                        // Gives v/vt, v/vt/vn or v//vn, the OBJ forms for the data present, and a
                        // bare v when there is neither.
                        if (hasTextures || hasNormals)
                            writer.Write("/" + (hasTextures ? (firstTexture + index).ToString() : ""));
                        if (hasNormals)
                            writer.Write("/" + (firstNormal + index));
                    }
                    writer.WriteLine();
                }
                counts[0] += mesh.Positions.Count;
                counts[1] += hasNormals ? mesh.Normals.Count : 0;
                counts[2] += hasTextures ? mesh.TextureCoordinates.Count : 0;
            }
        }

        /// <summary>
        /// In a Transform3DGroup the children apply in order, so the element's own transform comes
        /// first and the parent's after; an absent or identity own transform returns the parent
        /// itself, adding no nesting.
        /// </summary>
        private static Transform3D Combine(Transform3D own, Transform3D parent)
        {
            if (own == null || own.Value.IsIdentity)
                return parent;
            var group = new Transform3DGroup();
            group.Children.Add(own);
            group.Children.Add(parent);
            return group;
        }
    }
}
