/*
 * Returns a report design detail keyed by a Guid through EntityDto, with the same fields as the
 * create and update inputs, including the export file type and export path.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ReportDesignDetails
{
    public class ReportDesignDetailDto : EntityDto<Guid>
    {
        public string ReportName { get; set; }

        public int? SequenceNo { get; set; }

        public string Printer { get; set; }

        public string ReportXml { get; set; }

        public bool IsEnable { get; set; }

        public ReportDataType ReportDataType { get; set; }

        public Guid? ReportDesignId { get; set; }

        public ExportFileType ExportFileType { get; set; }

        public string ReportExportPath { get; set; }
    }
}
