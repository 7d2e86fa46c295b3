/*
 * Holds one package row of a catalog order as plain get/set properties with no logic, so callers
 * can fill or read them in any order. Nullable value types let a missing date, count, flag or
 * state stay null instead of defaulting to zero, false or the minimum date.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.iShare.Client.Forms.Shipment.TrayDeliveryPlans.ViewModels
{
    public class CatalogOrderPackageViewModel
    {
        public Guid Id { get; set; }
        public string CatalogPackageCode { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public Guid? FactotyId { get; set; }
        public string FCode { get; set; }
        public bool? IsDeleted { get; set; }
        public int? OrderCnt { get; set; }
        public string OrderId { get; set; }
        public string ProductName { get; set; }
        public int? State { get; set; }
        public string StoreCode { get; set; }
        public string TrayCode { get; set; }
        public string TrayInfoCode { get; set; }
        /// <summary>
        /// The tray pack counts are separate properties, and nothing here keeps them consistent
        /// with one another.
        /// </summary>
        public int? TrayOutBoundPackCnt { get; set; }
        public int? TrayPlanPackCnt { get; set; }
        public int? TrayRemainingPackCnt { get; set; }
        public int? TrayTotalPackCnt { get; set; }
        public int? OutBoundPackCnt { get; set; }
        public string PackageSize { get; set; }
    }
}
