/*
 * Returns one abnormal-report record to callers. It has the same fields as the create and update
 * inputs but no validation attributes. The ABP base AuditedEntityDto adds the Guid Id plus
 * creation and modification times and user ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogAbnormals
{
    /// <summary>
    /// 异常报表数据
    /// </summary>
    public class CatalogAbnormalDto : AuditedEntityDto<Guid>
    {
        public string Description { get; set; }
        public string DetailName { get; set; }
        public DateTime? ExportDate { get; set; }
        public string Exporter { get; set; }
        public int? OrderCnt { get; set; }
        public string OrderId { get; set; }
        public string PlanNo { get; set; }
        public string ProductName { get; set; }
        public int? ReplacementCnt { get; set; }
        public int? Status { get; set; }
        public string UPI { get; set; }
        /// <summary>
        /// 工厂编码
        /// </summary>
        public string FCode { get; set; }
        /// <summary>
        /// A free-text field, separate from the Guid CreatorId inherited from AuditedEntityDto.
        /// </summary>
        public string Creator { get; set; }
    }
}
