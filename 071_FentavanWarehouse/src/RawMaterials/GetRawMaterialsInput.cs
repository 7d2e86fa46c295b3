/*
 * Query input for paged, sorted raw material lists. The ABP base supplies SkipCount,
 * MaxResultCount and Sorting. This class adds text filters, nullable Min/Max bounds for the
 * numeric fields, and nullable enum, flag and id filters, where null means no value was supplied.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Warehouse.RawMaterials
{
    public class GetRawMaterialsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public string ItemType { get; set; }

        public string ItemAbbreviation { get; set; }

        public decimal? InventoryUnitMin { get; set; }
        public decimal? InventoryUnitMax { get; set; }

        public decimal? MeasurementUnitMin { get; set; }
        public decimal? MeasurementUnitMax { get; set; }

        public string MaterialSpecification { get; set; }

        public string EnvironmentalLevel { get; set; }

        public decimal? SafetyStockQuantityMin { get; set; }
        public decimal? SafetyStockQuantityMax { get; set; }

        public int? ProcurementCycleMin { get; set; }
        public int? ProcurementCycleMax { get; set; }

        /// <summary>
        /// Nullable here, unlike in the create and update DTOs, so a query can leave the status
        /// out.
        /// </summary>
        public RawMaterialStatus? RawMaterialStatus { get; set; }

        public bool? IsStagnantMaterials { get; set; }

        public int? DeadDaysMin { get; set; }
        public int? DeadDaysMax { get; set; }

        public string Creator { get; set; }

        public byte? PicImageMin { get; set; }
        public byte? PicImageMax { get; set; }

        /// <summary>
        /// Nullable counterpart of the BaseMaterialId that the create and update DTOs mark as
        /// required.
        /// </summary>
        public Guid? BaseMaterialId { get; set; }
    }
}
