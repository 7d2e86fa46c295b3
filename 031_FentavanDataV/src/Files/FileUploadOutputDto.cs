/*
 * Upload result holding the file name and a URL string for it.
 */
namespace Fentavan.DataV.Files
{
    public class FileUploadOutputDto
    {
        public string Name { get; set; }
        public string WebUrl { get; set; }
    }
}
