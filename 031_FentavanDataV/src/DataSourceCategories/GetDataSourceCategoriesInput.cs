/*
 * Paged and sorted category query that adds a free-text filter, a name filter and optional lower
 * and upper Sort bounds.
 */
using Volo.Abp.Application.Dtos;
namespace Fentavan.DataV.DataSourceCategories
{
    public class GetDataSourceCategoriesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Name { get; set; }
        public int? SortMin { get; set; }
        public int? SortMax { get; set; }
    }
}
