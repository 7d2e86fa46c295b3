/*
 * Pairs an optimization job with its parent optimization so one result carries both. Either
 * property may be null.
 */
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CsvMultiTaskOptimizationJobss
{
    public class CsvMultiTaskOptimizationJobsWithNavigationPropertiesDto
    {
        public CsvMultiTaskOptimizationJobsDto CsvMultiTaskOptimizationJobs { get; set; }

        public CsvMultitaskOptimizationDto CsvMultitaskOptimization { get; set; }
    }
}
