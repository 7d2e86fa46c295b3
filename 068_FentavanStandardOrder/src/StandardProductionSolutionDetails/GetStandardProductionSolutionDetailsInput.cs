/*
 * Carries the query parameters for listing production solution detail records, with paging and
 * sorting inherited from the ABP base class. Every field is optional: plain strings, nullable
 * Min/Max pairs for dates, decimal areas and counts, and a nullable Guid for the solution link.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionSolutionDetails
{
    public class GetStandardProductionSolutionDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Articleno { get; set; }
        public string Client { get; set; }
        public string Comm { get; set; }
        /// <summary>
        /// Date bounds are nullable DateTime values, so a Max given as midnight of a day is a
        /// single point in time, not the whole day.
        /// </summary>
        public DateTime? DeliveryDateMin { get; set; }
        public DateTime? DeliveryDateMax { get; set; }
        public string Employee { get; set; }
        /// <summary>
        /// Area bounds use decimal, matching the decimal OrderArea on the output DTO, while the
        /// count bounds use int.
        /// </summary>
        public decimal? OrderAreaMin { get; set; }
        public decimal? OrderAreaMax { get; set; }
        public int? OrderCntMin { get; set; }
        public int? OrderCntMax { get; set; }
        public string OrderId { get; set; }
        public string OrderInfo1 { get; set; }
        public string OrderInfo10 { get; set; }
        public string OrderInfo2 { get; set; }
        public string OrderInfo3 { get; set; }
        public string OrderInfo4 { get; set; }
        public string OrderInfo5 { get; set; }
        public string OrderInfo6 { get; set; }
        public string OrderInfo7 { get; set; }
        public string OrderInfo8 { get; set; }
        public string OrderInfo9 { get; set; }
        public string Program { get; set; }
        public string Remark { get; set; }
        public DateTime? ShippingDateMin { get; set; }
        public DateTime? ShippingDateMax { get; set; }
        public string Single { get; set; }
        public string SolutionNo { get; set; }
        public string SolutionOrderColour1 { get; set; }
        public string SolutionOrderColour2 { get; set; }
        public string SolutionOrderColour3 { get; set; }
        public string SolutionOrderColour4 { get; set; }
        public string SolutionOrderColour5 { get; set; }
        /// <summary>
        /// The five colour-area pairs line up by number with SolutionOrderColour1 to
        /// SolutionOrderColour5, giving ten separate bounds.
        /// </summary>
        public decimal? SolutionOrderColourArea1Min { get; set; }
        public decimal? SolutionOrderColourArea1Max { get; set; }
        public decimal? SolutionOrderColourArea2Min { get; set; }
        public decimal? SolutionOrderColourArea2Max { get; set; }
        public decimal? SolutionOrderColourArea3Min { get; set; }
        public decimal? SolutionOrderColourArea3Max { get; set; }
        public decimal? SolutionOrderColourArea4Min { get; set; }
        public decimal? SolutionOrderColourArea4Max { get; set; }
        public decimal? SolutionOrderColourArea5Min { get; set; }
        public decimal? SolutionOrderColourArea5Max { get; set; }
        public string SubSingle { get; set; }
        public string TextLong { get; set; }
        public string TextShort { get; set; }
        /// <summary>
        /// Nullable Guid; when left null it carries no solution identifier.
        /// </summary>
        public Guid? StandardProductionSolutionId { get; set; }
    }
}
