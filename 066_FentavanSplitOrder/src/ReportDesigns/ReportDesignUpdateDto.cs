/*
 * Holds edits for an existing report design: the same fields and 30-character group-name limit as
 * the create input, but the data source type has no initializer and starts at the enum's zero
 * value.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ReportDesigns
{
    public class ReportDesignUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string GroupName { get; set; }

        public ReportDesignsDataSourceType ReportDesignsDataSourceType { get; set; }

        public bool IsCombineXls { get; set; }

        public bool IsDatetimeFileName { get; set; }

        public bool IsAutomaticExport { get; set; }

        public bool IsDeleteReportFile { get; set; }

        public bool IsGenerateOrderFolder { get; set; }

        public bool IsEnabled { get; set; }

        public bool IsDefault { get; set; }
    }
}
