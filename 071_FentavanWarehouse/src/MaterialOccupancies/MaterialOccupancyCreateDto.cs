/*
 * Input for creating a material occupancy record: quantities, material and order identifiers, an
 * optional stock link, dimensions and flags, with DataAnnotations checks on the core fields.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.MaterialOccupancies
{
    public class MaterialOccupancyCreateDto
    {
        public DateTime? CalculateDate { get; set; }
        /// <summary>
        /// Required cannot reject a value type, so an omitted Cnt binds to 0 and still passes
        /// validation.
        /// </summary>
        [Required]
        public decimal Cnt { get; set; }
        /// <summary>
        /// MaterialCode allows up to 80 characters, wider than the 30-character type, order and
        /// unit fields.
        /// </summary>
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
        /// <summary>
        /// OrderCnt is a whole number, unlike the decimal Cnt and MeasurementCnt.
        /// </summary>
        [Required]
        public int OrderCnt { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [StringLength(30)]
        public string UnitName { get; set; }
        /// <summary>
        /// StockId, Length, Width and Thk are nullable and carry no attributes, so they may be left
        /// unset.
        /// </summary>
        public virtual Guid? StockId { get; set; }
        public virtual bool IsError { get; set; }
        /// <summary>
        /// Remark, MappingName and Name carry no length limit in this input.
        /// </summary>
        public virtual string Remark { get; set; }
        public virtual decimal? Length { get; set; }
        public virtual decimal? Width { get; set; }
        public virtual decimal? Thk { get; set; }
        public bool IsMakeMaterialRequisitionOrder { get; set; }
        public bool IsNoStandarMaterial { get; set; }
        public virtual string MappingName { get; set; }
        public virtual string Name { get; set; }
    }
}
