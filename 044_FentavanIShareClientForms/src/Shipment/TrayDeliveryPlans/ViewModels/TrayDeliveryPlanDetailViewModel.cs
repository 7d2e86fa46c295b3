/*
 * Carries one detail row of a tray delivery plan. It combines package and tray fields with the
 * plan number and the loading and outbound dates, and it has only get/set properties with no
 * behaviour.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.iShare.Client.Forms.Shipment.TrayDeliveryPlans.ViewModels
{
    public class TrayDeliveryPlanDetailViewModel
    {
        /// <summary>
        /// CreationTime and Id are not nullable, so an unset instance holds DateTime.MinValue and
        /// Guid.Empty rather than null.
        /// </summary>
        public DateTime CreationTime { get; set; }
        public Guid Id { get; set; }
        public string CatalogPackageCode { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public Guid? FactotyId { get; set; }
        public string FCode { get; set; }
        public int? OrderCnt { get; set; }
        public string OrderId { get; set; }
        public int? OutBoundPackCnt { get; set; }
        public string ProductName { get; set; }
        public int? State { get; set; }
        public string StoreCode { get; set; }
        public string TrayCode { get; set; }
        public string TrayDeliveryPlanNo { get; set; }
        public string TrayInfoCode { get; set; }
        /// <summary>
        /// The pack counts stay null until they are assigned, so readers must treat null separately
        /// from zero.
        /// </summary>
        public int? TrayPlanPackCnt { get; set; }
        public int? TrayTotalPackCnt { get; set; }
        public int? TrayRemainingPackCnt { get; set; }
        public DateTime? LoadingDate { get; set; }
        public DateTime? OutboundDate { get; set; }
        public string PackageSize { get; set; }
    }
}
