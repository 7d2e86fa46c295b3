/*
 * Holds the query parameters for listing delivery appointments. It has a free-text filter and
 * exact-value strings for the ids, customer, dealer and logistics fields. It also has Min and Max
 * ranges for delivery, planned delivery, audit and creation dates, nullable flags, and ABP's
 * paging and sorting fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DeliveryAppointments
{
    public class GetDeliveryAppointmentsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
         public string ShippingReservationId { get; set; }
         public string SalesOrderId { get; set; }
         public string OrderId { get; set; }
         public string DealerShipName { get; set; }
         /// <summary>
         /// Each date range has its own nullable Min and Max, so either bound can be left out on
         /// its own.
         /// </summary>
         public DateTime? DeliveryDateMin { get; set; }
         public DateTime? DeliveryDateMax { get; set; }
         public string SalesMan { get; set; }
         public string CustomerName { get; set; }
         public string CustomerAddress { get; set; }
         public string CustomerPhone { get; set; }
         public DateTime? PlanDeliveryDateMin { get; set; }
         public DateTime? PlanDeliveryDateMax { get; set; }
         public string Remark { get; set; }
         public bool? IsScheduledLoadingPlan { get; set; }
         public string Auditor { get; set; }
         public bool? IsAudit { get; set; }
         public DateTime? AuditDateMin { get; set; }
         public DateTime? AuditDateMax { get; set; }
         public string LogDeliveryAddress { get; set; }
         public string Consignee { get; set; }
         public string Logistics { get; set; }
         public string LogisticsTel { get; set; }
         public string ExpressDeliveryAddress { get; set; }
         public string DeliveryWay { get; set; }
         public Guid? DealerId { get; set; }
         public string AuditName { get; set; }
         public string OrderTypeName { get; set; }
         public string WoodNetOrderId { get; set; }
         /// <summary>
         /// Unlike the other criteria, ProjectedArea is a non-nullable decimal, so an omitted value
         /// arrives as 0 rather than as unset.
         /// </summary>
         public decimal ProjectedArea { get; set; }

        public DateTime? CreationTimeMin { get; set; }
        public DateTime? CreationTimeMax { get; set; }
    }
}
