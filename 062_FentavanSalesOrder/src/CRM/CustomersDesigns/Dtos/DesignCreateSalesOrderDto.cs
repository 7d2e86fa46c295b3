using Fentavan.SalesOrder.AuditDesignss;
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.CRM.CustomersDesigns.Dtos
{
    /// <summary>
    /// 设计方案草图生成销售订单入参
    /// </summary>
    public class DesignCreateSalesOrderDto
    {
        /// <summary>
        /// NotNull has no effect on a Guid, so a missing DesignId arrives as Guid.Empty.
        /// </summary>
        [NotNull]
        public Guid DesignId { get; set; }
        /// <summary>
        /// 销售订单类型
        /// </summary>
        public Guid OrderTypeId { get; set; }
        /// <summary>
        /// 产品类型
        /// </summary>
        public Guid ProductTypeId { get; set; }

        /// <summary>
        /// Non-nullable Guids, so an omitted dealer, order type, product type or customer arrives
        /// as Guid.Empty rather than null.
        /// </summary>
        public Guid DealerId { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        public Guid CustomerId { get; set; }
        /// <summary>
        /// 客户预装日期
        /// </summary>
        public DateTime? PreInstallDate { get; set; }
        /// <summary>
        /// 图纸信息
        /// </summary>
        [StringLength(5120)]
        public string DrawingsOrder { get; set; }
        /// <summary>
        /// 审图方案集合
        /// </summary>
        public List<AuditDesignsCreateDto> Audits { get; set; }
        /// <summary>
        /// CAD设计方案集合
        /// </summary>
        public List<Guid> CADDesignIds { get; set; }
    }
}
