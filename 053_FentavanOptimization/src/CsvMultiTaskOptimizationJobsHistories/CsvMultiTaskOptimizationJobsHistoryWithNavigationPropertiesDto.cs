/*
 * Pairs a job history entry with its parent history record in one result. Both properties are
 * reference types and may be null.
 */
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization.CsvMultiTaskOptimizationHistories;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CsvMultiTaskOptimizationJobsHistories
{
    public class CsvMultiTaskOptimizationJobsHistoryWithNavigationPropertiesDto
    {
        public CsvMultiTaskOptimizationJobsHistoryDto CsvMultiTaskOptimizationJobsHistory { get; set; }

        public CsvMultiTaskOptimizationHistoryDto CsvMultiTaskOptimizationHistory { get; set; }
    }
}
