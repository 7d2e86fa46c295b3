/*
 * Defines the data shapes the delivery plan detail service exchanges: a result that pairs one
 * detail with the plan it belongs to, and a query object for listing details. The query inherits
 * ABP's paging and sorting fields and adds optional filters, mostly free text or nullable Min/Max
 * ranges.
 */
using Fentavan.EngineeringOrder.EngineerDeliveryPlans;
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.EngineeringOrder.EngineerDeliveryPlanDetails
{
    /// <summary>
    /// Pairs a detail with its parent plan so one call returns both; either property can be null,
    /// as both are reference types.
    /// </summary>
    public class EngineerDeliveryPlanDetailWithNavigationPropertiesDto
    {
        public EngineerDeliveryPlanDetailDto EngineerDeliveryPlanDetail { get; set; }

        public EngineerDeliveryPlanDto EngineerDeliveryPlan { get; set; }

    }
    public class GetEngineerDeliveryPlanDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string StandardOrderId { get; set; }
        /// <summary>
        /// Each Min/Max pair is nullable, so either end of a range can be left out on its own.
        /// </summary>
        public DateTime? DeliveryDateMin { get; set; }
        public DateTime? DeliveryDateMax { get; set; }

        public int? OrderCntMin { get; set; }
        public int? OrderCntMax { get; set; }

        public string JobName { get; set; }

        public int? StatusMin { get; set; }
        public int? StatusMax { get; set; }

        public string CustomerName { get; set; }

        public string CustomerAddress { get; set; }

        public string CustomerPhone { get; set; }

        public int? InBoundCntMin { get; set; }
        public int? InBoundCntMax { get; set; }

        public int? DeliveryCntMin { get; set; }
        public int? DeliveryCntMax { get; set; }

        public int? OutBoundOrderCntMin { get; set; }
        public int? OutBoundOrderCntMax { get; set; }

        public int? InBoundOrderCntMin { get; set; }
        public int? InBoundOrderCntMax { get; set; }

        public string Info1 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }

        /// <summary>
        /// Unlike the other numeric filters, this is a plain int, so a request that omits it
        /// carries 0 rather than null.
        /// </summary>
        public int DeliveryPlanCnt { get; set; }

        public string StandardOrderPackageCode { get; set; }

        public Guid? EngineerDeliveryPlanId { get; set; }
        public string DeliveryPlanNo { get; set; }

        /// <summary>
        /// Nullable, so it has three states: unset, true and false.
        /// </summary>
        public bool? IsAudit { get; set; }


        /// <summary>
        /// 成品数量
        /// </summary>
        public int? OutBoundCnt { get; set; }
    }
}
