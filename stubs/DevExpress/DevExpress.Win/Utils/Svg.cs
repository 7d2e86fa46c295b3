// Stand-in for DevExpress.Utils.Svg: vector images; they only style, so an image is kept as its bytes.
using System.IO;

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        public SvgImage() { }
        public SvgImage(Stream stream) { using (var copy = new MemoryStream()) { stream.CopyTo(copy); Data = copy.ToArray(); } }
        SvgImage(byte[] data) { Data = data; }
        internal byte[] Data { get; }
        public static implicit operator SvgImage(byte[] data) => data == null ? null : new SvgImage(data);
        public static SvgImage FromStream(Stream stream) => new SvgImage(stream);
        public static SvgImage FromFile(string path) { using (var s = File.OpenRead(path)) return new SvgImage(s); }
    }

    /// <summary>Names of the vendor's built-in vector images; none is used by the stand-in.</summary>
    public static class CommonSvgImages { }
}
