/*
 * Carries paging, sorting and filter values for listing optimization log entries. Time filters are
 * nullable DateTime pairs. The utilization and parts-per-minute filters are nullable float pairs,
 * matching the float columns of OptimizeLogDto.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.ProductionScheduling.OptimizeLogs
{
    public class GetOptimizeLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }

        public string Wono { get; set; }

        public DateTime? EndTimeMin { get; set; }
        public DateTime? EndTimeMax { get; set; }

        public string ExceptionMsg { get; set; }

        public string UpdateStatus { get; set; }

        public string ImportPartOptParams { get; set; }

        public string ImportPartSawParams { get; set; }

        public float? BoardsUtilizationMin { get; set; }
        public float? BoardsUtilizationMax { get; set; }

        public float? GeneratePartPerMinMin { get; set; }
        public float? GeneratePartPerMinMax { get; set; }

        /// <summary>
        /// The import source and target file filters each come as a name plus row-count and
        /// timestamp bounds; OptimizeLogDto carries none of these fields.
        /// </summary>
        public string ImportSourceFileName { get; set; }

        public int? ImportSourceFileRowsMin { get; set; }
        public int? ImportSourceFileRowsMax { get; set; }

        public DateTime? ImportSourceFileDateTimeMin { get; set; }
        public DateTime? ImportSourceFileDateTimeMax { get; set; }

        public string ImportTargetFileName { get; set; }

        public int? ImportTargetFileRowsMin { get; set; }
        public int? ImportTargetFileRowsMax { get; set; }

        public DateTime? ImportTargetFileDateTimeMin { get; set; }
        public DateTime? ImportTargetFileDateTimeMax { get; set; }
        /// <summary>
        /// Declared virtual, like the IPAddress property on the OptimizeLog DTOs.
        /// </summary>
        public virtual string IPAddress { get; set; }
    }
}
