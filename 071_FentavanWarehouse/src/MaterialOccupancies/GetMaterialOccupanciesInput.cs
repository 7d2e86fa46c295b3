/*
 * Query filter for material occupancies: optional ranges over calculation date, counts and order
 * counts, plus string criteria, on top of ABP's paging and sorting fields.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Warehouse.MaterialOccupancies
{
    public class GetMaterialOccupanciesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Each Min/Max pair bounds one field, and both ends are nullable so a caller can send only
        /// one bound.
        /// </summary>
        public DateTime? CalculateDateMin { get; set; }
        public DateTime? CalculateDateMax { get; set; }
        public decimal? CntMin { get; set; }
        public decimal? CntMax { get; set; }
        public string MaterialCode { get; set; }
        public string MaterialType { get; set; }
        public decimal? MeasurementCntMin { get; set; }
        public decimal? MeasurementCntMax { get; set; }
        public string MeasurementUnit { get; set; }
        public int? OrderCntMin { get; set; }
        public int? OrderCntMax { get; set; }
        public string OrderId { get; set; }
        public string SalesOrderId { get; set; }
        public string UnitName { get; set; }
        /// <summary>
        /// IsNoStandarMaterial is a plain bool, so it always holds true or false and defaults to
        /// false when omitted.
        /// </summary>
        public bool IsNoStandarMaterial { get; set; }
        public virtual string MappingName { get; set; }
    }
}
