/*
 * Paged, sorted filter for inspection-detail queries. Text fields name single columns, and Min/Max
 * pairs bound the decimal quantities and the rate. Nullable ids narrow results to a quality type,
 * abnormal part or parent inspection.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardQualityInspectionDetails
{
    public class GetStandardQualityInspectionDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DetailName { get; set; }

        public string ImageFile { get; set; }

        public string LevelCode { get; set; }

        /// <summary>
        /// Both bounds are nullable, so either may be set without the other.
        /// </summary>
        public decimal? NonconformingQuantityMin { get; set; }
        public decimal? NonconformingQuantityMax { get; set; }

        public decimal? PassRateMin { get; set; }
        public decimal? PassRateMax { get; set; }

        public string QualityInspectionCode { get; set; }

        public string QualityInspectionNo { get; set; }

        public string Remark { get; set; }

        public decimal? SamplingQuantityMin { get; set; }
        public decimal? SamplingQuantityMax { get; set; }

        public Guid? StandardOrderQualityTypeId { get; set; }
        public Guid? StandardOrderAbnormalPart { get; set; }
        public Guid? StandardQualityInspectionId { get; set; }

        /// <summary>
        /// Kept as a string to match the string-typed id in the detail DTOs, not a Guid.
        /// </summary>
        public string AbnormalPartDetailId { get; set; }
        public string AbnormalPartDetailCode { get; set; }
    }
}
