/*
 * Holds one report design detail as form data. Data annotations require a report name of up to 50
 * characters and a report data type, and limit the printer to 50 characters; the other fields have
 * no checks.
 */
using Fentavan.SplitOrder.ReportDesignDetails;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ReportDesigns.ViewModels
{
    public class ReportDesignDetailViewModel
    {
        public Guid Id { get; set; }
        [Required]
        [StringLength(50)]
        public string ReportName { get; set; }
        public int? SequenceNo { get; set; }
        [StringLength(50)]
        public string Printer { get; set; }
        /// <summary>
        /// ReportXml has no length limit, unlike the other text fields.
        /// </summary>
        public string ReportXml { get; set; }
        public bool IsEnable { get; set; }
        [Required]
        public ReportDataType ReportDataType { get; set; }
        public Guid? ReportDesignId { get; set; }
        public ExportFileType ExportFileType { get; set; }
    }
}
