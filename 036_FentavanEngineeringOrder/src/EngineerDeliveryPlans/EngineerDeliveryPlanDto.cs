/*
 * Returns a delivery plan to callers. AuditedEntityDto<Guid> supplies the Id and the creation and
 * modification stamps, and the other properties repeat the create and update inputs without
 * validation.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerDeliveryPlans
{
    public class EngineerDeliveryPlanDto : AuditedEntityDto<Guid>
    {
        public string DeliveryPlanNo { get; set; }

        public DateTime? PlanDeliveryDate { get; set; }

        public string Trips { get; set; }

        public string BoxNo { get; set; }

        public string LogisticsCompany { get; set; }

        public string Tel { get; set; }

        public string Remark { get; set; }

        public bool IsAudit { get; set; }

        public string Auditor { get; set; }

        public DateTime? AuditDate { get; set; }

        public bool? IsOutBound { get; set; }

        public string OutBoundPerson { get; set; }

        public DateTime? OutBoundDate { get; set; }

        public EngineerDeliveryPlanStatus EngineerDeliveryPlanState { get; set; }
    }
}
