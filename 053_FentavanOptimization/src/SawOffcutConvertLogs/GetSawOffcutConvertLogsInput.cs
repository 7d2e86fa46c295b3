/*
 * Paged and sorted query input for conversion log lists. Its optional fields carry filters for
 * text, file name, import-time range, status and exception message.
 */
using Fentavan.Optimization.SawOffcutConverts;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.SawOffcutConvertLogs
{
    public class GetSawOffcutConvertLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SawFileName { get; set; }

        /// <summary>
        /// Nullable, so either end of the import-time range can be left unset.
        /// </summary>
        public DateTime? ImportTimeMin { get; set; }
        public DateTime? ImportTimeMax { get; set; }

        public ConvertStatus? ConvertStatus { get; set; }

        public string ExceptionMsg { get; set; }
    }
}
