using Fentavan.iShare.Client.Forms.Shared.Helpers;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.Shared
{
    /// <summary>
    /// The images that menus and buttons name by description (a menu's IconClass, a customized
    /// button's ButtonImage): the program's image gallery, whose SVG images are drawn as bitmaps.
    /// </summary>
    public static class DXImageGalleryLoader
    {
        /// <summary>
        /// Filled on the first call and kept for the process.
        /// </summary>
        static List<ImageViewModel> imageCollection;

        public static List<ImageViewModel> Load()
        {
            if (imageCollection == null)
            {
                imageCollection = SVGImageGalleryLoader.LoadSvgImageList()
                    .Select(s => new ImageViewModel { Description = s.Name, Image = s.Image })
                    .ToList();
            }
            return imageCollection;
        }
    }

    public class ImageViewModel
    {
        public string Description { get; set; }
        public Image Image { get; set; }
    }
}
