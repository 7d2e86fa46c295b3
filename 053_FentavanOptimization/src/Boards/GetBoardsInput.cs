/*
 * Query input for listing boards. ABP's PagedAndSortedResultRequestDto supplies Sorting, SkipCount
 * and MaxResultCount, and the members here add text filters, nullable enum filters and nullable
 * Min/Max pairs. Every filter is a nullable or reference type, so any of them can be left unset.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.Boards
{
    public class GetBoardsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// FilterText is a single free-text field that sits alongside the per-column filters.
        /// </summary>
        public string FilterText { get; set; }

        public string PlanNo { get; set; }
        public string SearchPlanNo { get; set; }  //主订单号  7位

        public string UsePlanNo { get; set; }

        public string ScanBoardsCode { get; set; }

        public string BoardsCode { get; set; }

        public string BoardsMaterialCode { get; set; }

        /// <summary>
        /// Each Min/Max pair is nullable, so either end can be given alone. The same pattern
        /// repeats for width, quantities, cost and minimum quantity.
        /// </summary>
        public decimal? BoardsLengthMin { get; set; }
        public decimal? BoardsLengthMax { get; set; }

        public decimal? BoardsWidthMin { get; set; }
        public decimal? BoardsWidthMax { get; set; }

        public decimal? BoardsStockQuantityMin { get; set; }
        public decimal? BoardsStockQuantityMax { get; set; }

        public int? BoardsOrderQuantityMin { get; set; }
        public int? BoardsOrderQuantityMax { get; set; }

        public int? BoardsAllocationQuantityMin { get; set; }
        public int? BoardsAllocationQuantityMax { get; set; }

        public decimal? BoardsCostMin { get; set; }
        public decimal? BoardsCostMax { get; set; }

        /// <summary>
        /// Enum filters are nullable here, unlike the non-nullable enums on the board DTOs, so a
        /// caller can send no value for them.
        /// </summary>
        public BoardsLimitType? BoardsLimit { get; set; }

        public decimal? BoardsMinimumQuantityMin { get; set; }
        public decimal? BoardsMinimumQuantityMax { get; set; }

        public string BoardsBin { get; set; }

        public string BoardsSupplier { get; set; }

        public BoardsCostMethodType? BoardsCostMethod { get; set; }

        public string BoardsParametersName { get; set; }

        public string BoardsReorderQuantity { get; set; }

        public BoardsType? BoardsType { get; set; }

        public BoardsGrainType? BoardsGrain { get; set; }

        public BoardsStatus? BoardsStatus { get; set; }

        public string BinCode { get; set; }

        public Guid? MaterialId { get; set; }
        public string FCode { get; set; }

        /// <summary>
        /// Times come in start and end pairs: InstorageTime with InstorageEndTime, and
        /// OutstorageTime with OutstorageEndTime.
        /// </summary>
        public DateTime? InstorageTime { get; set; }
        public DateTime? InstorageEndTime { get; set; }

        public DateTime? OutstorageTime { get; set; }
        public DateTime? OutstorageEndTime { get; set; }

        /// <summary>
        /// BoardsCodeSearch and BoardsMaterialCodeSearch are separate members from BoardsCode,
        /// BoardsMaterialCode and ScanBoardsCode.
        /// </summary>
        public string BoardsCodeSearch { get; set; }

        public string BoardsMaterialCodeSearch { get; set; }
    }
}
