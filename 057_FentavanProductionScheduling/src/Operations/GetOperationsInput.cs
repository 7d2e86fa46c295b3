/*
 * Query input for a paged, sorted list of operations. Paging and sorting come from
 * PagedAndSortedResultRequestDto, and every other property is a filter value. Text filters are
 * strings. Flag filters are nullable bools, so a caller can leave them unset, and numeric fields
 * appear as Min and Max pairs.
 */
using Fentavan.SplitOrder.Orders;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.Operations
{
    public class GetOperationsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OPCode { get; set; }
        public string OPName { get; set; }
        public string TypeName { get; set; }
        public string FxmFolderName { get; set; }
        public bool? IsOrderGenerate { get; set; }
        public string ReplaceOPCode { get; set; }
        /// <summary>
        /// Each Min and Max pair bounds a range on the matching OperationDto field, and either end
        /// can be left null.
        /// </summary>
        public float? EquilibriumParameterMin { get; set; }
        public float? EquilibriumParameterMax { get; set; }
        public int? SequenceMin { get; set; }
        public int? SequenceMax { get; set; }
        public float? MillingAmount1Min { get; set; }
        public float? MillingAmount1Max { get; set; }
        public float? MillingAmount2Min { get; set; }
        public float? MillingAmount2Max { get; set; }
        public float? MillingAmount3Min { get; set; }
        public float? MillingAmount3Max { get; set; }
        public float? MillingAmount4Min { get; set; }
        public float? MillingAmount4Max { get; set; }
        public bool? IsAutoOptimize { get; set; }
        public bool? IsPrint { get; set; }
        public bool? IsReturnPlate { get; set; }
        public string ImportPartOptParams { get; set; }
        public string ImportPartSawParams { get; set; }
        public bool? IsNoWorkOrder { get; set; }
        public string OpGroup { get; set; }
        public bool? IsPackReady { get; set; }
        public int? StandardDay1Min { get; set; }
        public int? StandardDay1Max { get; set; }
        public int? StandardDay2Min { get; set; }
        public int? StandardDay2Max { get; set; }
        public int? StandardDay3Min { get; set; }
        public int? StandardDay3Max { get; set; }
        public int? StandardDay4Min { get; set; }
        public int? StandardDay4Max { get; set; }
        public string ProductLine { get; set; }
        public bool? IsKittingVerification { get; set; }
        /// <summary>
        /// Unlike the other flag filters, this is a plain bool that starts at false, so it can't be
        /// left unset.
        /// </summary>
        public bool IsGenerateRemainMaterial { get; set; } = false;
        public string WorkOrderReport { get; set; }
        /// <summary>
        /// Nullable, so the production type filter can be left unset.
        /// </summary>
        public ProductionType? ProductType { get; set; }

    }
}
