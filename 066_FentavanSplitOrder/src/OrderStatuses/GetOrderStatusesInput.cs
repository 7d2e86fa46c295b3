/*
 * Holds the criteria a caller sends when asking for a page of order status records; paging and
 * sorting come from the inherited ABP request type. Most stages appear as a flag, a handler name
 * and a Min/Max date pair, in the same order for admit, solution, batch order, work order,
 * package, in-storage, out-storage and delivery. Four later stages carry a single date instead.
 * Nearly every member is nullable, so an unset criterion stays distinct from false or zero.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.OrderStatuses
{
    /// <summary>
    /// Inherits SkipCount, MaxResultCount and Sorting from PagedAndSortedResultRequestDto, so the
    /// paging window travels in the same object as the filters.
    /// </summary>
    public class GetOrderStatusesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }
        /// <summary>
        /// bool? has three states, so leaving it null is different from sending false.
        /// </summary>
        public bool? IsAdmitComplete { get; set; }
        public string AdmitCompleteHandler { get; set; }
        /// <summary>
        /// Each Min/Max pair is two independent nullable dates, so one bound can be set without the
        /// other.
        /// </summary>
        public DateTime? AdmitCompleteDateMin { get; set; }
        public DateTime? AdmitCompleteDateMax { get; set; }
        public bool? IsSolutionComplete { get; set; }
        public string SolutionCompleteHandler { get; set; }
        public DateTime? SolutionCompleteDateMin { get; set; }
        public DateTime? SolutionCompleteDateMax { get; set; }
        public bool? IsBatchOrderComplete { get; set; }
        public string BatchOrderCompleteHandler { get; set; }
        public DateTime? BatchOrderCompleteDateMin { get; set; }
        public DateTime? BatchOrderCompleteDateMax { get; set; }
        public bool? IsWorkOrderComplete { get; set; }
        public string WorkOrderCompleteHandler { get; set; }
        public DateTime? WorkOrderCompleteDateMin { get; set; }
        public DateTime? WorkOrderCompleteDateMax { get; set; }
        public bool? IsPackageComplete { get; set; }
        public string PackageCompleteHandler { get; set; }
        public DateTime? PackageCompleteDateMin { get; set; }
        public DateTime? PackageCompleteDateMax { get; set; }
        public bool? IsInStorageComplete { get; set; }
        public string InStorageCompleteHandler { get; set; }
        public DateTime? InStorageCompleteDateMin { get; set; }
        public DateTime? InStorageCompleteDateMax { get; set; }
        public bool? IsOutStorageComplete { get; set; }
        public string OutStorageCompleteHandler { get; set; }
        public DateTime? OutStorageCompleteDateMin { get; set; }
        public DateTime? OutStorageCompleteDateMax { get; set; }
        public bool? IsDeliveryComplete { get; set; }
        public string DeliveryCompleteHandler { get; set; }
        public DateTime? DeliveryCompleteDateMin { get; set; }
        public DateTime? DeliveryCompleteDateMax { get; set; }
        /// <summary>
        /// The counts are int?, so 0 remains a real value, apart from unset.
        /// </summary>
        public int? Packagetotal { get; set; }
        /// <summary>
        /// InBoundscount and InBoundCount further down are two separate properties that differ in
        /// spelling and casing.
        /// </summary>
        public int? InBoundscount { get; set; }
        public int? OutBoundscount { get; set; }
        public bool? IsWaitingForShipmentAppointment { get; set; }
        public string WaitingForShipmentAppointmentHandler { get; set; }
        public DateTime? WaitingForShipmentAppointmentCompleteDate { get; set; }
        public bool? IsReservedShipment { get; set; }
        public string ReservedShipmentHandler { get; set; }
        public DateTime? ReservedShipmentCompleteDate { get; set; }
        public bool? IsScheduledLoadingPlan { get; set; }
        public string ScheduledLoadingPlanHandler { get; set; }
        public DateTime? ScheduledLoadingPlanCompleteDate { get; set; }
        public bool? IsReceiptCompletion { get; set; }
        public string ReceiptCompletionHandler { get; set; }
        public DateTime? ReceiptCompletionDate { get; set; }
        /// <summary>
        /// This pair is separate from DeliveryCompleteDateMin and DeliveryCompleteDateMax above.
        /// </summary>
        public DateTime? DeliveryDateMin { get; set; }
        public DateTime? DeliveryDateMax { get; set; }

        public int? InBoundCount { get; set; }
        /// <summary>
        /// Unlike the counts above, this is a plain int, so it reads 0 when not supplied and cannot
        /// be left unset.
        /// </summary>
        public int ShippingAppointmentPackageCnt { get; set; }
        /// <summary>
        /// 尾款
        /// </summary>
        public decimal? FinalPayment { get; set; }
        /// <summary>
        /// 订单id集合
        /// </summary>
        public List<string> orderIds { get; set; }
        /// <summary>
        /// ERP入库状态
        /// </summary>
        public string ERPStorageStatus { get; set; }
    }

}
