/*
 * Describes a paged, sorted query over sales order details. The PagedAndSortedResultRequestDto
 * base supplies SkipCount, MaxResultCount and Sorting, and the properties here add optional
 * filters. Numeric fields of the detail appear as Min/Max pairs typed like the matching property
 * on SalesOrderDetailDto: float for sizes and quantities, decimal for prices and discounts, and
 * int for sequence, type and hole counts. Text, flag and id fields appear once. Every property is
 * nullable, so a request can leave any filter unset and still bind.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderDetails
{
    public class GetSalesOrderDetailsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// A single free-text value, kept apart from the per-field text filters below; null leaves
        /// it unset.
        /// </summary>
        public string? FilterText { get; set; }

        /// <summary>
        /// Sequence is a non-nullable int on the detail, but both bounds here are int?, so each can
        /// be set alone, for example SequenceMin 3 with SequenceMax null.
        /// </summary>
        public int? SequenceMin { get; set; }
        public int? SequenceMax { get; set; }

        public string? ProductCode { get; set; }
        public string? ProductName { get; set; }

        public float? WidthMin { get; set; }
        public float? WidthMax { get; set; }

        public float? HeightMin { get; set; }
        public float? HeightMax { get; set; }

        public float? DepthMin { get; set; }
        public float? DepthMax { get; set; }

        public float? WeightMin { get; set; }
        public float? WeightMax { get; set; }

        public int? ProductTypeMin { get; set; }
        public int? ProductTypeMax { get; set; }
        public string? Description { get; set; }
        public string? StyleCode { get; set; }
        public string? StyleContent { get; set; }
        public string? Color { get; set; }
        public string? DoorType { get; set; }

        /// <summary>
        /// Qty is a non-nullable float on the detail, yet both bounds here stay nullable like the
        /// rest.
        /// </summary>
        public float? QtyMin { get; set; }
        public float? QtyMax { get; set; }

        public decimal? SellDiscountMin { get; set; }
        public decimal? SellDiscountMax { get; set; }

        public decimal? CostDiscountMin { get; set; }
        public decimal? CostDiscountMax { get; set; }

        public decimal? PriceMin { get; set; }
        public decimal? PriceMax { get; set; }

        public decimal? IntegratedSellPriceMin { get; set; }
        public decimal? IntegratedSellPriceMax { get; set; }

        public decimal? SellPriceMin { get; set; }
        public decimal? SellPriceMax { get; set; }

        public decimal? SumPriceMin { get; set; }
        public decimal? SumPriceMax { get; set; }

        public decimal? SumIntegratedSellPriceMin { get; set; }
        public decimal? SumIntegratedSellPriceMax { get; set; }

        public decimal? SumSellPriceMin { get; set; }
        public decimal? SumSellPriceMax { get; set; }

        public decimal? DiscountMin { get; set; }
        public decimal? DiscountMax { get; set; }

        public decimal? UserPriceMin { get; set; }
        public decimal? UserPriceMax { get; set; }

        public float? PgCntMin { get; set; }
        public float? PgCntMax { get; set; }
        public string? WorkShopCode { get; set; }
        public string? InventoryCode { get; set; }
        public string? DetailInfo1 { get; set; }
        public string? DetailInfo2 { get; set; }
        public string? DetailInfo3 { get; set; }
        public string? DetailInfo4 { get; set; }
        public string? DetailInfo5 { get; set; }
        public string? Remark { get; set; }
        public string? OrderId { get; set; }
        public string? UpLoadFile { get; set; }
        public string? OrderNo { get; set; }
        public string? ProductSpecification { get; set; }

        public float? LengthMin { get; set; }
        public float? LengthMax { get; set; }
        public string? FloorCabinet { get; set; }
        public string? EdgeBanding { get; set; }
        public string? OpeningDirection { get; set; }
        public string? DoorHandle { get; set; }
        public string? DoorHandleDirection { get; set; }

        public int? DoorHingeHoleNumberMin { get; set; }
        public int? DoorHingeHoleNumberMax { get; set; }

        /// <summary>
        /// A nullable bool has three states (null, true and false), so an unset flag is distinct
        /// from false.
        /// </summary>
        public bool? Straightener { get; set; }
        public string? ValuationMethod { get; set; }
        public string? BullionStyle { get; set; }
        public string? SalesOrderNo { get; set; }
        /// <summary>
        /// This id is Guid-typed, while OrderId above is a string, so the two identifiers travel as
        /// different types.
        /// </summary>
        public Guid? SalesOrderId { get; set; }

    }
}
