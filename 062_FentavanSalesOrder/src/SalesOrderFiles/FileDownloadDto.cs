/*
 * Carries a file's name, type and raw bytes, each of them nullable.
 */
namespace Fentavan.SalesOrder.SalesOrderFiles
{
    public class FileDownloadDto
    {
        public string? FileName { get; set; }
        public string? FileType { get; set; }
        public byte[]? Bytes { get; set; }
    }
}
