/*
 * Paged and sorted query input for optimization history records. It offers the fields of the
 * update input as filters, plus a FilterText field.
 */
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.CsvMultitaskOptimizations;

namespace Fentavan.Optimization.CsvMultiTaskOptimizationHistories
{
    public class GetCsvMultiTaskOptimizationHistoriesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }

        public string FileName { get; set; }

        /// <summary>
        /// Counts and area come as nullable Min/Max pairs, so either end can be set alone; for
        /// example, PartCountMin 10 with no PartCountMax leaves the upper end open.
        /// </summary>
        public int? PartCountMin { get; set; }
        public int? PartCountMax { get; set; }

        public int? PartMaterialCountMin { get; set; }
        public int? PartMaterialCountMax { get; set; }

        public decimal? PartAreaCountMin { get; set; }
        public decimal? PartAreaCountMax { get; set; }

        /// <summary>
        /// The flags and enums are nullable here, so each one can be left unset, while the update
        /// input holds them as non-nullable values.
        /// </summary>
        public bool? IsUrgent { get; set; }

        public bool? IsConfirm { get; set; }

        public bool? IsReject { get; set; }

        public ConfirmType? ConfirmType { get; set; }

        public OptimizeState? OptimizeState { get; set; }

        public string ErrorMsg { get; set; }
    }
}
