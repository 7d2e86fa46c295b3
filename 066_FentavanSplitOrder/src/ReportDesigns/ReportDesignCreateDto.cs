/*
 * Input for creating a report design group, with a required name of up to 30 characters and
 * boolean switches for export behaviour.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.ReportDesignDetails;

namespace Fentavan.SplitOrder.ReportDesigns
{
    public class ReportDesignCreateDto
    {
        [Required]
        [StringLength(30)]
        public string GroupName { get; set; }

        /// <summary>
        /// Defaults to the lowest-valued member of the enum, since GetValues sorts by value.
        /// </summary>
        public ReportDesignsDataSourceType ReportDesignsDataSourceType { get; set; } = ((ReportDesignsDataSourceType[])Enum.GetValues(typeof(ReportDesignsDataSourceType)))[0];

        public bool IsCombineXls { get; set; }

        public bool IsDatetimeFileName { get; set; }

        public bool IsAutomaticExport { get; set; }

        public bool IsDeleteReportFile { get; set; }

        public bool IsGenerateOrderFolder { get; set; }

        public bool IsEnabled { get; set; }

        public bool IsDefault { get; set; }
    }
}
