/*
 * Pairs one import file detail DTO with the DTO of its import file, so a caller receives both in a
 * single object.
 */
using Fentavan.Optimization.ImportFiles;

namespace Fentavan.Optimization.ImportFileDetails
{
    public class ImportFileDetailWithNavigationPropertiesDto
    {
        public ImportFileDetailDto ImportFileDetail { get; set; }
        public ImportFileDto ImportFile { get; set; }

    }
}
