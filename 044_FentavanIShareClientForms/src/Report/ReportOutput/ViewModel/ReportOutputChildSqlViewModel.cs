/*
 * Holds one SQL parameter, keyed by SqlId, with its name and its value kept as a string.
 */
using System;

namespace Fentavan.iShare.Client.Forms.Report.ReportOutput.ViewModel
{
    public class ReportOutputChildSqlViewModel
    {
        public Guid SqlId { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }
    }
}
