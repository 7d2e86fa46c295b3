/*
 * Query input for material big kinds that adds paging and sorting to filters by free text, item
 * type, its description and layer.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.MaterielBigKind
{
    public class GetMaterielBigKindInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public virtual string ItemType { get; set; }
        public virtual string ItemTypeDesc { get; set; }

        public int Layer { get; set; }
    }
}
