/*
 * Input for updating a material occupancy, with the same fields, required markers and length
 * limits as the create input.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.MaterialOccupancies
{
    public class MaterialOccupancyUpdateDto
    {
        public DateTime? CalculateDate { get; set; }
        /// <summary>
        /// As on create, Required cannot reject a value type, so an omitted Cnt binds to 0; the
        /// same holds for MeasurementCnt and OrderCnt.
        /// </summary>
        [Required]
        public decimal Cnt { get; set; }
        [Required]
        [StringLength(80)]
        public string MaterialCode { get; set; }
        [Required]
        [StringLength(30)]
        public string MaterialType { get; set; }
        [Required]
        public decimal MeasurementCnt { get; set; }
        [StringLength(30)]
        public string MeasurementUnit { get; set; }
        [Required]
        public int OrderCnt { get; set; }
        /// <summary>
        /// OrderId and SalesOrderId are both required and capped at 30 characters; null, empty or
        /// whitespace-only values fail validation.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [StringLength(30)]
        public string UnitName { get; set; }
        public virtual Guid? StockId { get; set; }
        public virtual bool IsError { get; set; }
        public virtual string Remark { get; set; }
        public virtual decimal? Length { get; set; }
        public virtual decimal? Width { get; set; }
        public virtual decimal? Thk { get; set; }
        /// <summary>
        /// The two bool flags carry no attribute and default to false when omitted.
        /// </summary>
        public bool IsMakeMaterialRequisitionOrder { get; set; }
        public bool IsNoStandarMaterial { get; set; }
        public virtual string MappingName { get; set; }
        public virtual string Name { get; set; }
    }
}
