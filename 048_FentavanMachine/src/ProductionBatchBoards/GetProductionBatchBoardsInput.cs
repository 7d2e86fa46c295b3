/*
 * Query input for listing production batch boards. Paging and sorting come from the base class,
 * plus a free-text filter, exact-text values and nullable Min/Max ranges.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.ProductionBatchBoards
{
    public class GetProductionBatchBoardsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string BatchNo { get; set; }
        public string BoardName { get; set; }
        public int? BoardTypeMin { get; set; }
        public int? BoardTypeMax { get; set; }
        /// <summary>
        /// The dimension ranges use decimal bounds, while the BoardType and Qty ranges use int
        /// bounds.
        /// </summary>
        public decimal? ClengMin { get; set; }
        public decimal? ClengMax { get; set; }
        public decimal? CthkMin { get; set; }
        public decimal? CthkMax { get; set; }
        public decimal? CwidthMin { get; set; }
        public decimal? CwidthMax { get; set; }
        public string MachineCode { get; set; }
        public string Matgrid { get; set; }
        public string MatId { get; set; }
        public int? QtyMin { get; set; }
        public int? QtyMax { get; set; }
    }
}
