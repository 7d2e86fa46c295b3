/*
 * Paged, sorted query for UserAduitOrderModule records, filtering by name, alias, parameters and
 * an optional enabled state.
 */
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.UserAduitOrderModules
{
    public class GetUserAduitOrderModulesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string? ModuleName { get; set; }

        public string? ModuleAlias { get; set; }

        public string? Parameters { get; set; }
        public bool? IsEnable { get; set; }

    }
}
