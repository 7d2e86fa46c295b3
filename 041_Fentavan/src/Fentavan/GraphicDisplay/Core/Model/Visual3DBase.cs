using System.Collections.Generic;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;

namespace Fentavan.GraphicDisplay.Core.Model
{
    /// <summary>
    /// A piece of an order's 3D model (the order, an item, a part). Items holds the pieces under it: the views add
    /// each of them as a visual of its own beside it, so a piece draws only its own mesh. LoadData draws that mesh
    /// where Rotate places it; a view selects a piece by its Barcode, painting it with Material and the others
    /// with DefaultMaterial.
    /// </summary>
    public abstract class Visual3DBase : ModelVisual3D
    {
        private static readonly Material Unselected = Frozen(new DiffuseMaterial(new SolidColorBrush(Color.FromRgb(222, 205, 170))));
        private static readonly Material Selected = Frozen(new DiffuseMaterial(new SolidColorBrush(Color.FromRgb(70, 150, 230))));

        protected Visual3DBase()
        {
            GeometryModel = new GeometryModel3D(new MeshGeometry3D(), Unselected) { BackMaterial = Unselected };
            Content = GeometryModel;
        }

        public List<Visual3DBase> Items { get; } = new List<Visual3DBase>();

        public string Barcode { get; set; }

        public Transform Rotate { get; set; } = new Transform();

        public GeometryModel3D GeometryModel { get; }

        public virtual Material DefaultMaterial => Unselected;

        public virtual Material Material => Selected;

        /// <summary>Draws the piece's mesh again and places it where Rotate says.</summary>
        public void LoadData()
        {
            GeometryModel.Geometry = CreateMesh();
            Transform = new MatrixTransform3D(Rotate.GetMatrix3D());
        }

        /// <summary>The piece's own mesh: none for a piece that only groups others.</summary>
        protected virtual MeshGeometry3D CreateMesh()
        {
            return new MeshGeometry3D();
        }

        private static Material Frozen(Material material)
        {
            material.Freeze();
            return material;
        }

        public static class BitmapHelper
        {
            /// <summary>The bitmap as a WPF image (frozen, so any thread may use it).</summary>
            public static BitmapSource BitmapToBitmapSource(System.Drawing.Bitmap bitmap)
            {
                using (var stream = new MemoryStream())
                {
                    bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    stream.Position = 0;
                    var image = BitmapFrame.Create(stream, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
                    image.Freeze();
                    return image;
                }
            }
        }
    }
}
