/*
 * Query for a paged, sorted list of warehouse materials: skip, count and sort settings are
 * inherited, plus a free-text filter and one filter per field.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineUniqueWarehouseMaterials
{
    public class GetEngineUniqueWarehouseMaterialsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MaterialsCode { get; set; }

        public string MaterialsName { get; set; }

        public string WarehouseCode { get; set; }

        public GetEngineUniqueWarehouseMaterialsInput()
        {

        }
    }
}
