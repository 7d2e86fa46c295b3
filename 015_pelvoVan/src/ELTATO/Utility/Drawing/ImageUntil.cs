using System.IO;

namespace ELTATO.Utility.Drawing
{
    /// <summary>
    /// Image files kept as bytes: the saw pictures that the optimiser writes are read into the
    /// optimisation records and copied to the picture folder.
    /// </summary>
    public static class ImageUntil
    {
        /// <summary>
        /// The bytes of the image file.
        /// </summary>
        public static byte[] ReadImage(string path)
        {
            return File.ReadAllBytes(path);
        }

        /// <summary>
        /// Writes the image bytes to the file, creating its folder when missing.
        /// </summary>
        public static void WriteImage(string path, byte[] image)
        {
            var directory = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);
            File.WriteAllBytes(path, image);
        }
    }
}
