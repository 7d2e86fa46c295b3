/*
 * Holds a material code, nullable length and width bounds, BinCode, FCode and a board status.
 * Because the bounds are nullable, a caller can leave any limit unset.
 */
namespace Fentavan.Optimization.Boards
{
    public class AppOffcutBoardOutStoreDataDto
    {

        public string BoardsMaterialCode { get; set; }
        public decimal? BoardsLengthMin { get; set; }
        public decimal? BoardsLengthMax { get; set; }
        public decimal? BoardsWidthMin { get; set; }
        public decimal? BoardsWidthMax { get; set; }
        public string BinCode { get; set; }

        public string FCode { get; set; }

        /// <summary>
        /// 板材状态
        /// </summary>
        public BoardsStatus BoardStatus { get; set; }
    }
}
