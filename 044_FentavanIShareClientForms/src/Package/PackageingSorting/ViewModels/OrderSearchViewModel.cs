/*
 * Carries order search criteria: an order id plus a time range whose start and end may each be
 * left null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Package.PackageingSorting.ViewModels
{
    public class OrderSearchViewModel
    {
        public string OrderId { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }
    }
}
