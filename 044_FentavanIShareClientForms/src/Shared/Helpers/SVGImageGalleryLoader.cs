/*
 * Loads the SVG images stored as resources in a DLL beside the working directory and keeps each
 * one, with its name, raw SVG bytes and a rendered bitmap, in a static list. The first call to
 * LoadSvgImageList fills the list through GetResourceReader and ConvertSvgToBitmap; later calls
 * return the same list instance, so all callers share it and can alter it.
 */
using Svg;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    public static class SVGImageGalleryLoader
    {
        static List<SvgImageViewModel> svgImageCollection = new List<SvgImageViewModel>();
        static List<ImageViewModel> imageCollection = new List<ImageViewModel>();

        public static List<SvgImageViewModel> LoadSvgImageList()
        {
            // The cache is filled only while it is empty; if the resource set holds no entries,
            // every call reads the assembly again.
            if (!svgImageCollection.Any())
            {
                // The DLL is resolved from the current working directory, not the application
                // folder, so a changed working directory makes the load fail.
                using (ResourceReader reader = GetResourceReader(Assembly.LoadFile(System.IO.Path.Combine(Directory.GetCurrentDirectory(), "Fentavan.GraphicDisplay.Core.dll"))))
                {
                    var dic = reader.GetEnumerator();
                    while (dic.MoveNext())
                    {
                        // Every resource value is cast to byte[], so a resource of any other type
                        // throws InvalidCastException.
                        svgImageCollection.Add(new SvgImageViewModel() { Name = dic.Key.ToString(), SvgImage = (byte[])dic.Value, Image = ConvertSvgToBitmap((byte[])dic.Value) });
                    }
                }
            }
            return svgImageCollection;
        }
        /// <summary>
        /// Parses the SVG bytes with the Svg library and draws them to a new Bitmap at the
        /// document's own size.
        /// </summary>
        public static Bitmap ConvertSvgToBitmap(byte[] svgData)
        {
            using (MemoryStream ms = new MemoryStream(svgData))
            {
                SvgDocument svgDocument = SvgDocument.Open<SvgDocument>(ms);
                return svgDocument.Draw();
            }
        }

        static ResourceReader GetResourceReader(Assembly imagesAssembly)
        {
            string[] resourceNames = Array.FindAll<string>(imagesAssembly.GetManifestResourceNames(),
                delegate (string resourceName)
                {
                    return resourceName.EndsWith("Fentavan.GraphicDisplay.Core.Properties.Resources.resources");
                });
            // Exactly one matching resource set must exist; none or several throw.
            if (resourceNames.Length != 1)
            {
                throw new Exception("读取SVG图片文件异常");
            }
            ResourceReader reader = new ResourceReader(imagesAssembly.GetManifestResourceStream(resourceNames[0]));
            return reader;
        }
    }
    /// <summary>
    /// Name is the resource key, SvgImage the raw SVG data, and Image its rendered bitmap.
    /// </summary>
    public class SvgImageViewModel
    {
        public string Name { get; set; }
        public Image Image { get; set; }
        public byte[] SvgImage { get; set; }
    }
}
