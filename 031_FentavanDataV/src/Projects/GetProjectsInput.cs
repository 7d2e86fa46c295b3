/*
 * Paged and sorted project query with free-text and name filters, and a Sort filter held as text.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.Projects
{
    public class GetProjectsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Name { get; set; }
        public string Sort { get; set; }
    }
}
