/*
 * Query input for listing batch requisition material lines, adding free-text, per-field, status,
 * requester and date filters to ABP paging and sorting.
 */
using Volo.Abp.Application.Dtos;
using System;

using Fentavan.StandardOrder.BatchMaterialRequisitions;

namespace Fentavan.StandardOrder.BatchMaterialRequisitionDetails
{
    public class GetBatchMaterialRequisitionDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MRNO { get; set; }
        public string OrderId { get; set; }
        public string MaterialName { get; set; }
        public string MaterialCode { get; set; }
        /// <summary>
        /// Quantity, RequisitionDate and PrepareDate each take a nullable Min and Max pair, so a
        /// caller may give one bound, both or neither.
        /// </summary>
        public decimal? QuantityMin { get; set; }
        public decimal? QuantityMax { get; set; }
        public string UnitName { get; set; }
        public string UnitCode { get; set; }
        public string SourceBatchNo { get; set; }
        public RequisitionStatus? RequisitionStatus { get; set; }
        public Guid? RequisitionUserId { get; set; }
        public string RequisitionUserName { get; set; }
        public DateTime? RequisitionDateMin { get; set; }
        public DateTime? RequisitionDateMax { get; set; }
        public Guid? BatchMaterialRequisitionId { get; set; }
        /// <summary>
        /// IsRequisitionFinish has no counterpart among the line's own fields and is nullable, so
        /// it can be left unset.
        /// </summary>
        public bool? IsRequisitionFinish { get; set; }
        public string Size { get; set; }
        public string OperationCode { get; set; }
        public DateTime? PrepareDateMin { get; set; }
        public DateTime? PrepareDateMax { get; set; }
    }
}
