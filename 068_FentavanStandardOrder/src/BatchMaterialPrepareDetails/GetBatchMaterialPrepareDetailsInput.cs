/*
 * Query input for listing batch prepare material lines, adding free-text, per-field, status and
 * range filters to ABP paging and sorting.
 */
using Volo.Abp.Application.Dtos;
using System;

using Fentavan.StandardOrder.BatchMaterialPrepares;

namespace Fentavan.StandardOrder.BatchMaterialPrepareDetails
{
    public class GetBatchMaterialPrepareDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MPNO { get; set; }
        public string OrderId { get; set; }
        public string SourceBatchNo { get; set; }
        public string MaterialName { get; set; }
        public string MaterialCode { get; set; }
        /// <summary>
        /// Quantity and AssignQuantity each take a nullable Min and Max, so one bound, both or
        /// neither can be given.
        /// </summary>
        public decimal? QuantityMin { get; set; }
        public decimal? QuantityMax { get; set; }
        public string UnitName { get; set; }
        public string UnitCode { get; set; }
        public AssignStatus? AssignStatus { get; set; }
        public decimal? AssignQuantityMin { get; set; }
        public decimal? AssignQuantityMax { get; set; }
        public Guid? BatchMaterialPrepareId { get; set; }
        /// <summary>
        /// IsAssignFinish has no counterpart among the line's own fields.
        /// </summary>
        public bool? IsAssignFinish { get; set; }
    }
}
