using Fentavan.EngineeringOrder.EngineerDeliveryPlans;
using System;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    /// <summary>
    /// IsAudit, Auditor and AuditDate are set independently; nothing here keeps them consistent.
    /// </summary>
    public class ProjectOrderDeliveryPlanViewModel
    {
        public virtual Guid Id { get; set; }
        /// <summary>
        /// In ABP a null TenantId denotes the host side rather than a tenant.
        /// </summary>
        public virtual Guid? TenantId { get; set; }
        /// <summary>
        /// 送货计划号
        /// </summary>
        public virtual string DeliveryPlanNo { get; set; }
        /// <summary>
        /// 送货计划时间
        /// </summary>
        public virtual DateTime? PlanDeliveryDate { get; set; }
        /// <summary>
        /// 车次
        /// </summary>
        public virtual string Trips { get; set; }
        /// <summary>
        /// 箱号
        /// </summary>
        public virtual string BoxNo { get; set; }
        /// <summary>
        /// 物流公司
        /// </summary>
        public virtual string LogisticsCompany { get; set; }
        /// <summary>
        /// 物流电话
        /// </summary>
        public virtual string Tel { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get; set; }
        /// <summary>
        /// 是否审核
        /// </summary>
        public virtual bool IsAudit { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public virtual string Auditor { get; set; }
        /// <summary>
        /// 审核日期
        /// </summary>
        public virtual DateTime? AuditDate { get; set; }
        /// <summary>
        /// The only non-virtual property here.
        /// </summary>
        public EngineerDeliveryPlanStatus EngineerDeliveryPlanState { get; set; }
    }
}
