/*
 * Output shape of a virtual storage strip fill log entry. EntityDto<Guid> adds the Id, and the
 * other fields mirror the create input.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.TSVirtualStorageStripFillTasks;

namespace Fentavan.Optimization.TSVirtualStorageStripFillSLogs
{
    public class TSVirtualStorageStripFillSLogDto : EntityDto<Guid>
    {
        public string BatchNo { get; set; }
        public string Runs { get; set; }
        public string ErrorMsg { get; set; }
        public OptimizeStatus OptimizeStatus { get; set; }
        /// <summary>
        /// OptimizationType is unconstrained text here and in both inputs.
        /// </summary>
        public string OptimizationType { get; set; }
        public DateTime CreatedTime { get; set; }
        public int OptimizeRequest { get; set; }
    }
}
