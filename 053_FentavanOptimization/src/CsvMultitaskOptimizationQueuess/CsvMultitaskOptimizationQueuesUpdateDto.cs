/*
 * Input for updating a queue entry. It has the same optional, length-capped fields as the create
 * DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization.CsvMultitaskOptimizations;

namespace Fentavan.Optimization.CsvMultitaskOptimizationQueuess
{
    public class CsvMultitaskOptimizationQueuesUpdateDto
    {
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
        public OptimizeState OptimizeState { get; set; }
        /// <summary>
        /// [Required] here passes for any Guid value, Guid.Empty included, because the type cannot
        /// be null.
        /// </summary>
        [Required]
        public Guid CsvMultitaskOptimizationJobsId { get; set; }
    }
}
