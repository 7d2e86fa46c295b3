/*
 * Shows a registered workstation by IP address and running status, and keeps Id and IsEnable out
 * of generated fields.
 */
using Fentavan.SplitOrder.OrderWorkStations;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.ViewModels
{
    public class OrderWorkStationViewModel
    {
        /// <summary>
        /// Sets nothing, so IsEnable starts false here, whereas the create model starts enabled.
        /// </summary>
        public OrderWorkStationViewModel()
        {
           

        }
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        [StringLength(50)]
        [Required]
        public string IPAddress { get; set; }

        public RunningStatusType RunningStatusType { get; set; }

        [Display(AutoGenerateField = false)]
        public bool IsEnable { get; set; }
    }
}
