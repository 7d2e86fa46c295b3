/*
 * Paged and sorted query input for saw offcut conversions. Its optional fields carry text,
 * file-name, import-time range and status filters, with no exception-message filter.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.SawOffcutConverts
{
    public class GetSawOffcutConvertsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SawFileName { get; set; }

        public DateTime? ImportTimeMin { get; set; }
        public DateTime? ImportTimeMax { get; set; }

        public ConvertStatus? ConvertStatus { get; set; }
    }
}
