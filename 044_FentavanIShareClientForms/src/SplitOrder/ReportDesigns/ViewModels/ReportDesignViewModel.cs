/*
 * Holds a report design group's settings as form data: a required group name of at most 30
 * characters and five required boolean flags.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ReportDesigns.ViewModels
{
    public class ReportDesignViewModel
    {
        public Guid Id { get; set; }

        [Required]
        [StringLength(30)]
        public string GroupName { get; set; }

        [Required]
        public bool IsAutomaticExport { get; set; }

        [Required]
        public bool IsCombineXls { get; set; }

        [Required]
        public bool IsDatetimeFileName { get; set; }

        [Required]
        public bool IsDeleteReportFile { get; set; }

        [Required]
        public bool IsGenerateOrderFolder { get; set; }

        /// <summary>
        /// IsDefault has no validation attribute, unlike the other five flags.
        /// </summary>
        public bool IsDefault { get; set; }
    }
}
