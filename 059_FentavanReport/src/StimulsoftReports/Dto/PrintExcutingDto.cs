/*
 * Pairs a Guid Id with a filter string for a print request.
 */
using System;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class PrintExcutingDto
    {
        public Guid Id { get; set; }
        public string FilterField { get; set; }
    }
}
