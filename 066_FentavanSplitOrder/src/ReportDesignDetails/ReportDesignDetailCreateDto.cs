/*
 * Input for creating a report design detail; its data annotations cap the name and printer at 50
 * characters and require a name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.ReportDesigns;

namespace Fentavan.SplitOrder.ReportDesignDetails
{
    public class ReportDesignDetailCreateDto
    {
        [Required]
        [StringLength(50)]
        public string ReportName { get; set; }

        public int? SequenceNo { get; set; }

        [StringLength(50)]
        public string Printer { get; set; }

        public string ReportXml { get; set; }

        public bool IsEnable { get; set; }

        /// <summary>
        /// GetValues sorts members by value, so this picks the lowest one: for members valued 1 and
        /// 2 it is 1, not 0. ExportFileType below is set the same way.
        /// </summary>
        [Required] public ReportDataType ReportDataType { get; set; } = ((ReportDataType[])Enum.GetValues(typeof(ReportDataType)))[0];

        public Guid? ReportDesignId { get; set; }

        public ExportFileType ExportFileType { get; set; } = ((ExportFileType[])Enum.GetValues(typeof(ExportFileType)))[0];

        public string ReportExportPath { get; set; }
    }
}
