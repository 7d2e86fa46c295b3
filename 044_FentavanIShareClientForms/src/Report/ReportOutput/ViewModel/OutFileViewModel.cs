/*
 * Plain property bag pairing an output's Id, Name and Code with its combine-XLS path and remark,
 * with no validation.
 */
using System;

namespace Fentavan.iShare.Client.Forms.Report.ReportOutput.ViewModel
{
    public class OutFileViewModel
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Code { get; set; }

        public string CombineXlsPath { get; set; }

        public string Remark { get; set; }
    }
}
