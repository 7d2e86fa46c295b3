/*
 * Paged, sorted query input for stack board details. It has text filters for material, run and
 * stack, plus nullable Min/Max pairs for dimensions, Position, Parttype and Mode.
 */
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.StackBoardDetails
{
    public class GetStackBoardDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Matname { get; set; }

        public string MatID { get; set; }

        /// <summary>
        /// Each Min/Max pair is nullable, so either bound can be omitted. The decimal bounds match
        /// the nullable decimal dimensions on StackBoardDetailDto.
        /// </summary>
        public decimal? LengthMin { get; set; }
        public decimal? LengthMax { get; set; }

        public decimal? WidthMin { get; set; }
        public decimal? WidthMax { get; set; }

        public decimal? ThicknessMin { get; set; }
        public decimal? ThicknessMax { get; set; }

        public string RunNo { get; set; }

        public string StackID { get; set; }

        public int? PositionMin { get; set; }
        public int? PositionMax { get; set; }

        public int? ParttypeMin { get; set; }
        public int? ParttypeMax { get; set; }

        public int? ModeMin { get; set; }
        public int? ModeMax { get; set; }

    }
}
