/*
 * Combines paging, sorting and per-field criteria for listing BomData3 records. Text fields are
 * plain strings, each numeric field becomes a nullable Min/Max pair, and every criterion is
 * nullable, so a request can set any subset of them.
 */
using Volo.Abp.Application.Dtos;
using Fentavan.CustomizeProject.BomOrders;

namespace Fentavan.CustomizeProject.BomData3s
{
    /// <summary>
    /// SkipCount, MaxResultCount and Sorting come from ABP's PagedAndSortedResultRequestDto, so
    /// SkipCount 20 with MaxResultCount 10 asks for the third page of ten.
    /// </summary>
    public class GetBomData3sInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ARTICLE_ID { get; set; }

        /// <summary>
        /// Either bound may stay null, which gives an open-ended range such as CntMin 5 with no
        /// CntMax.
        /// </summary>
        public float? CntMin { get; set; }
        public float? CntMax { get; set; }

        public string Color { get; set; }

        public string CONID { get; set; }

        public float? CONTYPEMin { get; set; }
        public float? CONTYPEMax { get; set; }

        public float? COST_1Min { get; set; }
        public float? COST_1Max { get; set; }

        public string CostType { get; set; }

        public string Info1 { get; set; }

        public string Info10 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }

        public string Info6 { get; set; }

        public string Info7 { get; set; }

        public string Info8 { get; set; }

        public string Info9 { get; set; }

        public float? LENGTHMin { get; set; }
        public float? LENGTHMax { get; set; }

        public string NAME { get; set; }

        public string OrderId { get; set; }

        public string PartId { get; set; }

        public string PriceIndex { get; set; }

        public string Spec { get; set; }

        public float? THKMin { get; set; }
        public float? THKMax { get; set; }

        public float? WIDTHMin { get; set; }
        public float? WIDTHMax { get; set; }

        public string TempPartId { get; set; }

    }
}
