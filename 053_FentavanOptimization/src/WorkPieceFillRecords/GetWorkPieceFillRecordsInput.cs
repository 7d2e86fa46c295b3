/*
 * Query input for paging, sorting and filtering workpiece fill records. The base class adds
 * Sorting, SkipCount and MaxResultCount.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.WorkPieceFillRecords
{
    public class GetWorkPieceFillRecordsInput:PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string Runs { get; set; }
        public string Pattern { get; set; }
        public string WorkDescription { get; set; }
        public string WorkMaterial { get; set; }
        /// <summary>
        /// The length, width and quantity filters are strings, matching the string-typed record
        /// fields rather than numeric ranges.
        /// </summary>
        public string WorkLength { get; set; }
        public string WorkWidth { get; set; }
        public string WorkQty { get; set; }
        public string WorkGrain { get; set; }
        public string WorkpieceUPI { get; set; }
    }
}
