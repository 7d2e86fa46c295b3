/*
 * Query input for paging, sorting and filtering CSV data rows by file name, priority range and
 * UPI. Both priority bounds are nullable, so either can be omitted.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.WorkpieceFillReadCsvDatas
{
    public class GetWorkpieceFillReadCsvDatasInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string FileName { get; set; }
        public int? PriorityMin { get; set; }
        public int? PriorityMax { get; set; }
        public string UPI { get; set; }
    }
}
