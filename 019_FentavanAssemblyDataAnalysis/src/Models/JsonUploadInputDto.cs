/*
 * Carries an uploaded JSON file as a name and its raw bytes.
 */
namespace Fentavan.AssemblyDataAnalysis.Models
{
    public class JsonUploadInputDto
    {
        public string Name { get; set; }
        public byte[] Bytes { get; set; }
    }
}
