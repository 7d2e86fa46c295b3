/*
 * Describes one CAM file by display name, MIME type and file name.
 */
namespace Fentavan.SplitOrder.Files
{
    public class CamFileDto
    {
        public string Name { get; set; }
        public string MimeType { get; set; }
        public string FileName { get; set; }
    }
}
