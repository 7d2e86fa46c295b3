/*
 * Paged, sorted query input for order requirements, with text filters for codes, names, orders and
 * units, nullable Min/Max pairs for length, purchase count, thickness and width, and an optional
 * requirement status.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.OrderRequirements
{
    public class GetOrderRequirementsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        /// <summary>
        /// Each range bound is nullable, so an omitted bound stays distinct from an explicit 0.
        /// </summary>
        public decimal? LengthMin { get; set; }
        public decimal? LengthMax { get; set; }
        public string MaterialNumber { get; set; }
        public string OrderId { get; set; }
        public decimal? PurchaseCntMin { get; set; }
        public decimal? PurchaseCntMax { get; set; }
        public string SalesOrderId { get; set; }
        public decimal? ThkMin { get; set; }
        public decimal? ThkMax { get; set; }
        public string UnitCode { get; set; }
        public string UnitName { get; set; }
        public decimal? WidthMin { get; set; }
        public decimal? WidthMax { get; set; }
        /// <summary>
        /// 需求状态
        /// </summary>
        public int? ExStatus { get; set; }
    }
}
