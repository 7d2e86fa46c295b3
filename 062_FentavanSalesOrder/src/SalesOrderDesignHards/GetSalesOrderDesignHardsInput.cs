/*
 * Carries the query for a paged, sorted list of SalesOrderDesignHard records. Numeric columns come
 * as nullable Min/Max pairs, and text columns filter by a single value.
 */
using Volo.Abp.Application.Dtos;


namespace Fentavan.SalesOrder.SalesOrderDesignHards
{
    public class GetSalesOrderDesignHardsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SalesOrderId { get; set; }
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
        /// <summary>
        /// An int? pair, so a caller may bound TotalCount from one side only.
        /// </summary>
        public int? TotalCountMin { get; set; }
        public int? TotalCountMax { get; set; }
    }
}
