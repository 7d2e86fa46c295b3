/*
 * Returns an uploaded file's name and the web address to reach it.
 */
namespace Fentavan.SplitOrder.Files
{
    public class FileUploadOutputDto
    {
        public string Name { get; set; }
        public string WebUrl { get; set; }
    }
}
