/*
 * Carries one output entry as a plain property bag: its identifiers, name, output type, download
 * flag and a list of child SQL inputs. It has no behavior.
 */
using System;
using System.Collections.Generic;
using Fentavan.Report.ReportOutput.Dto;

namespace Fentavan.iShare.Client.Forms.Report.ReportOutput.ViewModel
{
    public class OutFileDetailViewModel
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string OutputType { get; set; }

        public bool IsDownload { get; set; }

        /// <summary>
        /// Unlike the child view model's BindingList, this holds Dto inputs and starts out null
        /// until it is assigned.
        /// </summary>
        public List<UpdateReportOutputChildSqlInput> Parameter { get; set; }

        public Guid ReportId { get; set; }

        public Guid OutputFileId { get; set; }
    }
}
