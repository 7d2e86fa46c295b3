/*
 * Query filter for material requisition types, adding optional criteria on top of ABP's paging and
 * sorting fields.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.MaterialRequisitionTypes
{
    public class GetMaterialRequisitionTypesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string GenerationSteps { get; set; }
        /// <summary>
        /// The integer IsMakeMaterialRequisition value is filtered by a Min/Max range, and either
        /// end is nullable.
        /// </summary>
        public int? IsMakeMaterialRequisitionMin { get; set; }
        public int? IsMakeMaterialRequisitionMax { get; set; }
        public string Name { get; set; }
        public string PicKingTypeCode { get; set; }
        public string PicKingTypeName { get; set; }
    }
}
