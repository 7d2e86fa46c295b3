/*
 * Holds the edits for an existing report design detail, with the same fields and length limits as
 * the create input but no initializers, so unset enums stay at their zero value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.ReportDesignDetails
{
    public class ReportDesignDetailUpdateDto
    {
        [Required]
        [StringLength(50)]
        public string ReportName { get; set; }

        public int? SequenceNo { get; set; }

        [StringLength(50)]
        public string Printer { get; set; }

        public string ReportXml { get; set; }

        public bool IsEnable { get; set; }

        [Required]
        public ReportDataType ReportDataType { get; set; }

        public Guid? ReportDesignId { get; set; }

        public ExportFileType ExportFileType { get; set; }

        public string ReportExportPath { get; set; }
    }
}
