/*
 * Wraps a list of job create DTOs so that several jobs travel in one request.
 */
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CsvMultiTaskOptimizationJobss
{
    /// <summary>
    /// 批量添加任务Dto
    /// </summary>
    public class CsvMultiTaskOptimizationJobsBatchCreateDto
    {
        /// <summary>
        /// The list has no initializer, so it is null unless the caller sends it.
        /// </summary>
        public List<CsvMultiTaskOptimizationJobsCreateDto> CsvMultiTaskOptimizationJobsCreateDtos { get; set; }
    }
}
