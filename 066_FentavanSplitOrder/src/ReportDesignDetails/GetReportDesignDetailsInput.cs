/*
 * Carries query parameters for listing report design details: ABP's paging and sorting fields plus
 * optional filters, where nullable members let an unset filter differ from false, zero or a
 * default enum value.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ReportDesignDetails
{
    public class GetReportDesignDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ReportName { get; set; }

        public int? SequenceNoMin { get; set; }
        public int? SequenceNoMax { get; set; }

        public string Printer { get; set; }

        public string ReportXml { get; set; }

        public bool? IsEnable { get; set; }

        public ReportDataType? ReportDataType { get; set; }

        public Guid? ReportDesignId { get; set; }
    }
}
