/*
 * Pairs a file token string with a file type string.
 */
namespace Fentavan.Optimization.ImportFileSettings
{
    public class ImportFileSettingFileDto
    {
        public string FileToken { get; set; }
        public string FileType { get; set; }
    }
}
