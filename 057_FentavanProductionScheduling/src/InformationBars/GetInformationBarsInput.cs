/*
 * Paging, sorting and filter input for information bars, with nullable min/max pairs on Length and
 * SequenceNo that can each be left unset.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.InformationBars
{
    public class GetInformationBarsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Code { get; set; }
        public string Name { get; set; }
        public int? LengthMin { get; set; }
        public int? LengthMax { get; set; }
        public int? SequenceNoMin { get; set; }
        public int? SequenceNoMax { get; set; }

        public GetInformationBarsInput()
        {

        }
    }
}
