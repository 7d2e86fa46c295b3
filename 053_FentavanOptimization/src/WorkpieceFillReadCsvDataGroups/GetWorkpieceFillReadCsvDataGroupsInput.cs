/*
 * Query input for paging, sorting and filtering CSV data groups. It filters by plan, file,
 * material, two area ranges, a priority range, audit state and CSV path.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.WorkpieceFillReadCsvDataGroups
{
    public class GetWorkpieceFillReadCsvDataGroupsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }
        public string FileName { get; set; }
        public string Material { get; set; }
        public decimal? WorkpiecesAreaMin { get; set; }
        public decimal? WorkpiecesAreaMax { get; set; }
        public int? PriorityMin { get; set; }
        public int? PriorityMax { get; set; }
        public string MaterialMax { get; set; }
        /// <summary>
        /// This pair bounds the WorkpiecesAreaMax field and is separate from the WorkpiecesArea
        /// range above.
        /// </summary>
        public decimal? WorkpiecesAreaMaxMin { get; set; }
        public decimal? WorkpiecesAreaMaxMax { get; set; }
        /// <summary>
        /// Nullable, so a query can skip the audit filter or match either audit state.
        /// </summary>
        public bool? IsAudit { get; set; }
        public string CsvFilePath { get; set; }
    }
}
