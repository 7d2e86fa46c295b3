/*
 * Paged, sorted filter for units by text, unit code and unit name.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.Unit
{
    public class GetUnitInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string UnitCode { get; set; }

        public string UnitName { get; set; }

    }
}
