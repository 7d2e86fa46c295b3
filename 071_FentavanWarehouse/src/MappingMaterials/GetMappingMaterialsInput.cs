/*
 * Query filter for material mappings: a free-text filter plus one optional string per field, on
 * top of ABP's paging and sorting fields.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.MappingMaterials
{
    public class GetMappingMaterialsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Creator { get; set; }
        public string DataTableName { get; set; }
        public string DisplayName { get; set; }
        public string MapField { get; set; }
        public string MaterialType { get; set; }
    }
}
