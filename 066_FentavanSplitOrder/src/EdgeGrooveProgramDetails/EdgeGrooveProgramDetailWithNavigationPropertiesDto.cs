/*
 * Pairs a groove program detail with its parent edge groove program, so both come back in one
 * result.
 */
using Fentavan.SplitOrder.EdgeGroovePrograms;

namespace Fentavan.SplitOrder.EdgeGrooveProgramDetails
{
    public class EdgeGrooveProgramDetailWithNavigationPropertiesDto
    {
        public EdgeGrooveProgramDetailDto EdgeGrooveProgramDetail { get; set; }
        public EdgeGrooveProgramDto EdgeGrooveProgram { get; set; }
    }
}
