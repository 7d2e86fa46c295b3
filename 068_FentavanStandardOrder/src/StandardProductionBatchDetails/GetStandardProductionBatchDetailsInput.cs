/*
 * Query input for listing production batch detail rows. Paging and sorting come from
 * PagedAndSortedResultRequestDto, and each remaining field is one optional criterion; the type
 * holds no logic of its own. Every criterion is a reference or nullable type, so null marks it as
 * not given. Numeric and date criteria come as Min and Max pairs.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionBatchDetails
{
    public class GetStandardProductionBatchDetailsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Free-text criterion, kept apart from the per-field ones; how it is matched is decided by
        /// the code that reads this input.
        /// </summary>
        public string FilterText { get; set; }

        public string Articleno { get; set; }
        public string BatchOrderColour1 { get; set; }
        public string BatchOrderColour2 { get; set; }
        public string BatchOrderColour3 { get; set; }
        public string BatchOrderColour4 { get; set; }
        public string BatchOrderColour5 { get; set; }
        /// <summary>
        /// Colour-area bounds are decimal, unlike the float part-area bounds and int part-count
        /// bounds further down; null means that bound was not supplied.
        /// </summary>
        public decimal? BatchOrderColourArea1Min { get; set; }
        public decimal? BatchOrderColourArea1Max { get; set; }
        public decimal? BatchOrderColourArea2Min { get; set; }
        public decimal? BatchOrderColourArea2Max { get; set; }
        public decimal? BatchOrderColourArea3Min { get; set; }
        public decimal? BatchOrderColourArea3Max { get; set; }
        public decimal? BatchOrderColourArea4Min { get; set; }
        public decimal? BatchOrderColourArea4Max { get; set; }
        public decimal? BatchOrderColourArea5Min { get; set; }
        public decimal? BatchOrderColourArea5Max { get; set; }
        public string Client { get; set; }
        public string Comm { get; set; }
        public string Customer { get; set; }
        public DateTime? DeliveryDateMin { get; set; }
        public DateTime? DeliveryDateMax { get; set; }
        public string Employee { get; set; }
        /// <summary>
        /// Nullable, so a query can ask for rework, ask for not rework, or leave the criterion out
        /// with null.
        /// </summary>
        public bool? IsRework { get; set; }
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
        public float? OrderPartAreaMin { get; set; }
        public float? OrderPartAreaMax { get; set; }
        public int? OrderPartCntMin { get; set; }
        public int? OrderPartCntMax { get; set; }
        public string PlanNo { get; set; }
        public string Program { get; set; }
        public string Remark { get; set; }
        public DateTime? ShippingDateMin { get; set; }
        public DateTime? ShippingDateMax { get; set; }
        public string Single { get; set; }
        public string SubSingle { get; set; }
        public string TextLong { get; set; }
        public string TextShort { get; set; }

        /// <summary>
        /// Optional batch Guid criterion; null means none was given.
        /// </summary>
        public Guid? StandardProductionBatchId { get; set; }

        /// <summary>
        /// Leaves every criterion null; only the inherited paging and sorting members carry their
        /// own defaults.
        /// </summary>
        public GetStandardProductionBatchDetailsInput()
        {

        }
    }
}
