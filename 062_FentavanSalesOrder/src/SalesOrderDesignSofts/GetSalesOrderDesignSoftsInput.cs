/*
 * Holds optional list-query filters for sales order design-software records, with paging and
 * sorting inherited from PagedAndSortedResultRequestDto; the string fields are single values and
 * each numeric field is split into a nullable Min/Max pair.
 */
using Volo.Abp.Application.Dtos;


namespace Fentavan.SalesOrder.SalesOrderDesignSofts
{
    public class GetSalesOrderDesignSoftsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SalesOrderId { get; set; }

        /// <summary>
        /// GeneralType and TotalCount are ints on the record DTOs, so their bounds are int?, while
        /// the area, perimeter and price bounds are float?.
        /// </summary>
        public int? GeneralTypeMin { get; set; }

        public int? GeneralTypeMax { get; set; }

        public string RoomId { get; set; }

        public string TypeName { get; set; }

        public float? GroundAreaMin { get; set; }

        public float? GroundAreaMax { get; set; }

        public float? WallAreaMin { get; set; }

        public float? WallAreaMax { get; set; }

        public float? GroundPerimeterMin { get; set; }

        public float? GroundPerimeterMax { get; set; }

        public int? TotalCountMin { get; set; }

        public int? TotalCountMax { get; set; }

        public float? TotalPriceMin { get; set; }

        public float? TotalPriceMax { get; set; }

    }
}
