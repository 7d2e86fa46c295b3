/*
 * Returns a report design with ABP audit fields such as creation and last-modification time, plus
 * its child details.
 */
using System;
using System.Collections.Generic;
using Fentavan.SplitOrder.ReportDesignDetails;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ReportDesigns
{
    public class ReportDesignDto :AuditedEntityDto<Guid>
    {
        public string GroupName { get; set; }
        
        public ReportDesignsDataSourceType ReportDesignsDataSourceType { get; set; }

        public bool IsCombineXls { get; set; }

        public bool IsDatetimeFileName { get; set; }

        public bool IsAutomaticExport { get; set; }
        public bool IsDeleteReportFile { get; set; }
        public bool IsGenerateOrderFolder { get; set; }

        public bool IsEnabled { get; set; }

        public bool IsDefault { get; set; }

        /// <summary>
        /// Child report details; the property is null until something assigns a list, so readers
        /// should expect null as well as an empty list.
        /// </summary>
        public List<ReportDesignDetailDto> ReportDesignDetails { get; set; }
    }
}
