/*
 * Paged, sorted query input for knives, adding a free-text filter and one string filter for each
 * knife field.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Knives
{
    public class GetKnivesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Nubmer { get; set; }

        public string BackNumber { get; set; }

        public string KnifeNO { get; set; }

        public string Diameter { get; set; }

        public string KnifeName { get; set; }

    }
}
