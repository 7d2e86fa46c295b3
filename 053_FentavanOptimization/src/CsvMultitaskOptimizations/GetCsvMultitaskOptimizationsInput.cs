/*
 * Query for a paged, sorted list of multitask optimizations. The ABP base class supplies paging
 * and sorting, and the properties add nullable criteria.
 */
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization;
using Fentavan.Optimization;

namespace Fentavan.Optimization.CsvMultitaskOptimizations
{
    public class GetCsvMultitaskOptimizationsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }
        public string FileName { get; set; }
        public string FileData { get; set; }
        public int? PartCountMin { get; set; }
        public int? PartCountMax { get; set; }
        public int? PartMaterialCountMin { get; set; }
        public int? PartMaterialCountMax { get; set; }
        /// <summary>
        /// Decimal bounds match the decimal PartAreaCount field, so a bound like 12.5 is held
        /// exactly.
        /// </summary>
        public decimal? PartAreaCountMin { get; set; }
        public decimal? PartAreaCountMax { get; set; }
        public bool? IsUrgent { get; set; }
        public bool? IsConfirm { get; set; }
        public bool? IsReject { get; set; }
        /// <summary>
        /// Nullable enums, so null is a third state beside every defined member.
        /// </summary>
        public ConfirmType? ConfirmType { get; set; }
        public OptimizeState? OptimizeState { get; set; }
        public string ErrorMsg { get; set; }
        public string IpAddress { get; set; }
    }
}
