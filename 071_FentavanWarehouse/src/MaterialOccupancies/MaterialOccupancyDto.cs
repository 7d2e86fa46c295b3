/*
 * Output shape of a material occupancy, carrying ABP's audited entity fields with the counts,
 * material and order identifiers, dimensions and flags found in the create input.
 */
using Volo.Abp.Application.Dtos;
using System;
using Fentavan.Warehouse.Stock;

namespace Fentavan.Warehouse.MaterialOccupancies
{
    public class MaterialOccupancyDto : AuditedEntityDto<Guid>
    {
        public DateTime? CalculateDate { get; set; }
        public decimal Cnt { get; set; }
        public string MaterialCode { get; set; }
        public string MaterialType { get; set; }
        public decimal MeasurementCnt { get; set; }
        public string MeasurementUnit { get; set; }
        public int OrderCnt { get; set; }
        public string OrderId { get; set; }
        public string SalesOrderId { get; set; }
        public string UnitName { get; set; }
        /// <summary>
        /// StockId is nullable, so a record may have no stock link;
        /// MaterialOccupancyWithNavigationPropertiesDto pairs this record with a StockDto.
        /// </summary>
        public virtual Guid? StockId { get; set; }
        public virtual bool IsError { get; set; }
        public virtual string Remark { get; set; }
        /// <summary>
        /// Length, Width and Thk are nullable, so a record can omit any of them.
        /// </summary>
        public virtual decimal? Length { get; set; }
        public virtual decimal? Width { get; set; }
        public virtual decimal? Thk { get; set; }
        public bool IsMakeMaterialRequisitionOrder { get; set; }
        public bool IsNoStandarMaterial { get; set; }
        public virtual string MappingName { get; set; }
        public virtual string Name { get; set; }
    }
}
