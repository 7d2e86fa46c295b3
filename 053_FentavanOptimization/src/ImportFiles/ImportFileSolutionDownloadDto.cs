/*
 * Pairs a download file name with the file's raw bytes.
 */
namespace Fentavan.Optimization.ImportFiles
{
    public class ImportFileSolutionDownloadDto 
    {
        public string FileName { get; set; }

        public byte[] FileBytes { get; set; }
    }
}
