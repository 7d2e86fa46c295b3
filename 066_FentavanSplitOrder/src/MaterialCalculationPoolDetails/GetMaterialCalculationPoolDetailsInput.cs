/*
 * Query input for pool detail rows, paged and sorted. Text fields narrow by order, part and
 * material identifiers. Length, Width, Thk and Cnt each take a nullable float Min and Max, and
 * DetailType and the parent pool id narrow further.
 */
using System;
using Fentavan.SplitOrder.MaterialCalculations;
using Fentavan.SplitOrder.MaterialCalculationQueues;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MaterialCalculationPoolDetails
{
    public class GetMaterialCalculationPoolDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }

        public string Cpid { get; set; }

        public string DetailName { get; set; }

        public string ArticleID { get; set; }

        /// <summary>
        /// Each bound is its own nullable float, so LengthMin can be set without LengthMax.
        /// </summary>
        public float? LengthMin { get; set; }
        public float? LengthMax { get; set; }

        public float? WidthMin { get; set; }
        public float? WidthMax { get; set; }

        public float? ThkMin { get; set; }
        public float? ThkMax { get; set; }

        public float? CntMin { get; set; }
        public float? CntMax { get; set; }

        public string Barcode { get; set; }

        public string Matid { get; set; }

        public string Matname { get; set; }

        public string Matgrid { get; set; }

        public ItemType? DetailType { get; set; }

        public Guid? MaterialCalculationPoolId { get; set; }
    }
}
