/*
 * Read model for a raw material. FullAuditedEntityDto<Guid> adds Id plus creation, modification
 * and soft-delete audit fields to the raw material's own properties.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.RawMaterials
{
    public class RawMaterialDto : FullAuditedEntityDto<Guid>
    {
        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public string ItemType { get; set; }

        public string ItemAbbreviation { get; set; }

        public decimal InventoryUnit { get; set; }

        public decimal MeasurementUnit { get; set; }

        public string MaterialSpecification { get; set; }

        public string EnvironmentalLevel { get; set; }

        public decimal SafetyStockQuantity { get; set; }

        public int ProcurementCycle { get; set; }

        public RawMaterialStatus RawMaterialStatus { get; set; }

        public bool IsStagnantMaterials { get; set; }

        public int DeadDays { get; set; }

        public string Creator { get; set; }

        /// <summary>
        /// Image bytes travel inline, so each returned item carries whatever picture data it holds.
        /// </summary>
        public byte[] PicImage { get; set; }
        public Guid BaseMaterialId { get; set; }
    }
}
