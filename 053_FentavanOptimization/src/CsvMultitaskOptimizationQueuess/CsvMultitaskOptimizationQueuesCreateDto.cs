/*
 * Input for creating a queue entry that ties a job to its parts, materials, boards and parameter
 * strings, plus an IP address.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.CsvMultitaskOptimizations;

namespace Fentavan.Optimization.CsvMultitaskOptimizationQueuess
{
    public class CsvMultitaskOptimizationQueuesCreateDto
    {
        /// <summary>
        /// Unlike the other DTOs, PlanNo and FileName are optional here and are capped at 100
        /// characters rather than 256.
        /// </summary>
        [StringLength(100)]
        public string PlanNo { get; set; }
        [StringLength(100)]
        public string FileName { get; set; }
        public string Parts { get; set; }
        public string Materials { get; set; }
        public string Boards { get; set; }
        [StringLength(50)]
        public string IPAddress { get; set; }
        public string OptParams { get; set; }
        public string SawParams { get; set; }
        public OptimizeState OptimizeState { get; set; } = ((OptimizeState[])Enum.GetValues(typeof(OptimizeState)))[0];
        /// <summary>
        /// [Required] on a non-nullable Guid is satisfied by any value, Guid.Empty included.
        /// </summary>
        [Required]
        public Guid CsvMultitaskOptimizationJobsId { get; set; }
    }
}
