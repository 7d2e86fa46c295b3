/*
 * Query input for paged, sorted log listings. ABP's base class supplies the skip count, page size
 * and sorting, and this class adds text and range filters.
 */
using Fentavan.Optimization.Boards;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.BoardInOutBoundLogs
{
    public class GetBoardInOutBoundLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string BoardCode { get; set; }

        public string BoardMaterialCode { get; set; }

        public string MaterialDescription { get; set; }

        /// <summary>
        /// Nullable bounds let a caller leave out either end of a range instead of sending zero.
        /// </summary>
        public decimal? BoardLengthMin { get; set; }
        public decimal? BoardLengthMax { get; set; }

        public decimal? BoardWidthMin { get; set; }
        public decimal? BoardWidthMax { get; set; }

        public BoardsGrainType? BoardGrainType { get; set; }

        public string BinCode { get; set; }

        public BoardsStatus? BoardsStatus { get; set; }

        public string FCode { get; set; }

        public string FName { get; set; }
    }
}
