/*
 * Backs the form for registering a workstation. The constructor enables the station and pre-fills
 * IPAddress with whatever IPScanner.GetIpAddress returns.
 */
using Fentavan.Utility.Net;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Security.Policy;


namespace Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.ViewModels
{
    public class OrderWorkStationCreateViewModel
    {
        public OrderWorkStationCreateViewModel()
        {
            IPAddress = IPScanner.GetIpAddress();
            IsEnable = true;
        }

        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// The pre-filled value can still be edited, but it must be present and at most 50
        /// characters long to pass validation.
        /// </summary>
        [StringLength(50)]
        [Required]
        public string IPAddress { get; set; }

        public bool IsEnable { get; set; }

    }
}
