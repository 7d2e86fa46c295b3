/*
 * Plain data holders for package inbound and outbound handling, with no behaviour of their own.
 * ProjectOrderPADetailsViewModel describes one part in a package, with its size and quantity.
 * ProjectOrderPAViewModel describes a package record with its storehouse, inbound and outbound
 * handlers and times, status flags and counts.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderPAInOutBound.ViewModels
{
    public class ProjectOrderPADetailsViewModel
    {
        public string PackageCode { get; set; }

        public string Upi { get; set; }

        public string DetailName { get; set; }

        public float Length { get; set; }

        public float Width { get; set; }

        public float Thk { get; set; }

        public float PackageQty { get; set; }
    }

    public class ProjectOrderPAViewModel
    {
        public Guid Id { get; set; }

        public string OrderId { get; set; }

        public string PackageCode { get; set; }

        public string StoreHouseCode { get; set; }

        public string SalesOrderId { get; set; }

        public string InBoundHandler { get; set; }

        /// <summary>
        /// Nullable, so a package with no inbound time recorded holds null rather than a default
        /// date.
        /// </summary>
        public DateTime? InBoundDateTime { get; set; }

        public string OutBoundHandler { get; set; }

        public DateTime? OutBoundDateTime { get; set; }

        public bool IsInBound { get; set; }

        public bool IsOutBound { get; set; }

        public Guid? PackageId { get; set; }

        public string CustomerName { get; set; }

        public int PackageStatus { get; set; }

        public DateTime? ShippingDate { get; set; }

        public int TotalPackageQty { get; set; }

        /// <summary>
        /// Unlike TotalPackageQty, these counts are nullable, so a missing count stays distinct
        /// from zero.
        /// </summary>
        public int? PackageInBoundQtys { get; set; }

        public int? PackageOutBoundQtys { get; set; }

        public string Operator { get; set; }

        public string InBoundCode { get; set; }

        public string Code { get; set; }

        public int IsScanInBound { get; set; }

        public int IsScanOutBound { get; set; }

        public string InBoundTime { get; set; }

        public Guid? StandardOrderPackageId { get; set; }

        public string StandardOrderPackageCode { get; set; }

        public string DeliveryPlanNo { get; set; }

        public string TrayCode { get; set; }
    }
}
