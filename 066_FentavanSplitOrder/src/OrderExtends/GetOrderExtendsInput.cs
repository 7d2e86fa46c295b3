/*
 * Paging, sorting and filter input for order-extension queries. Text filters take the five mat
 * colours and five edge colours, and each matching area has a nullable Min/Max pair. Prices have
 * Min/Max pairs only for Price1 to Price5, although the read model holds fifteen prices. The
 * solution numbers and info fields have no filters. SolutionReject is non-nullable, so it always
 * carries a value, which is false when not sent.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderExtends
{
    public class GetOrderExtendsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MatColour1 { get; set; }

        public string MatColour2 { get; set; }

        public string MatColour3 { get; set; }

        public string MatColour4 { get; set; }

        public string MatColour5 { get; set; }

        /// <summary>
        /// Each Min/Max pair bounds one value; both ends are nullable and can be set independently,
        /// for example only MatColourArea1Min with no maximum.
        /// </summary>
        public decimal? MatColourArea1Min { get; set; }
        public decimal? MatColourArea1Max { get; set; }

        public decimal? MatColourArea2Min { get; set; }
        public decimal? MatColourArea2Max { get; set; }

        public decimal? MatColourArea3Min { get; set; }
        public decimal? MatColourArea3Max { get; set; }

        public decimal? MatColourArea4Min { get; set; }
        public decimal? MatColourArea4Max { get; set; }

        public decimal? MatColourArea5Min { get; set; }
        public decimal? MatColourArea5Max { get; set; }

        public string EdgeColour1 { get; set; }

        public string EdgeColour2 { get; set; }

        public string EdgeColour3 { get; set; }

        public string EdgeColour4 { get; set; }

        public string EdgeColour5 { get; set; }

        public decimal? EdgeColourArea1Min { get; set; }
        public decimal? EdgeColourArea1Max { get; set; }

        public decimal? EdgeColourArea2Min { get; set; }
        public decimal? EdgeColourArea2Max { get; set; }

        public decimal? EdgeColourArea3Min { get; set; }
        public decimal? EdgeColourArea3Max { get; set; }

        public decimal? EdgeColourArea4Min { get; set; }
        public decimal? EdgeColourArea4Max { get; set; }

        public decimal? EdgeColourArea5Min { get; set; }
        public decimal? EdgeColourArea5Max { get; set; }

        public decimal? Price1Min { get; set; }
        public decimal? Price1Max { get; set; }

        public decimal? Price2Min { get; set; }
        public decimal? Price2Max { get; set; }

        public decimal? Price3Min { get; set; }
        public decimal? Price3Max { get; set; }

        public decimal? Price4Min { get; set; }
        public decimal? Price4Max { get; set; }

        public decimal? Price5Min { get; set; }
        public decimal? Price5Max { get; set; }

        public string OrderId { get; set; }

        public bool SolutionReject { get; set; }
        /// <summary>
        /// OrderNumber is virtual, so a derived input can override it; the create input has no
        /// counterpart.
        /// </summary>
        public virtual string OrderNumber { get; set; }
    }
}
