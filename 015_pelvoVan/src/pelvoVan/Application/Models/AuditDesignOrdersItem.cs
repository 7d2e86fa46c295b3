using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace pelvoVan.Application.Models
{
    /// <summary>
    /// 备料单下的优化订单
    /// </summary>
    [Serializable]
    public class AuditDesignOrdersItem
    {
        /// <summary>
        /// Every string here is limited to 100 characters by StringLength; type is an int with no
        /// such limit.
        /// </summary>
        [StringLength(100)]
        public string productOrderCode { get; set; }
        /// <summary>
        /// 产品编号
        /// </summary>
        [StringLength(100)]
        public string productCode { get; set; }
        /// <summary>
        /// 工单编号
        /// </summary>
        [StringLength(100)]
        public string orderCode { get; set; }
        /// <summary>
        /// 备料单名称
        /// </summary>
        [StringLength(100)]
        public string auditName { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        [StringLength(100)]
        public string customerName { get; set; }
        /// <summary>
        /// 备料单编号
        /// </summary>
        [StringLength(100)]
        public string auditCode { get; set; }
        /// <summary>
        /// 设计员Id
        /// </summary>
        [StringLength(100)]
        public string obsDesignerUserId { get; set; }
        /// <summary>
        /// 设计员名称
        /// </summary>
        [StringLength(100)]
        public string designerName { get; set; }
        /// <summary>
        /// 审核员Id
        /// </summary>
        [StringLength(100)]
        public string obsAuditorUserId { get; set; }
        /// <summary>
        /// 审核员姓名
        /// </summary>
        [StringLength(100)]
        public string auditorName { get; set; }
        /// <summary>
        /// 类型名称
        /// </summary>
        [StringLength(100)]
        public string typeName { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public int type { get; set; }
        /// <summary>
        /// 状态实际名称
        /// </summary>
        [StringLength(100)]
        public string statusName { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [StringLength(100)]
        public string status { get; set; }
        /// <summary>
        /// 当前审核状态（审核对象的状态）
        /// </summary>
        [StringLength(100)]
        public string state { get; set; }
        /// <summary>
        /// 当前审核状态名称（审核对象的状态）
        /// </summary>
        [StringLength(100)]
        public string stateName { get; set; }
        /// <summary>
        /// 生产订单
        /// </summary>
        public List<ProductOrderOperationsItem> productOrderOperations { get; set; }
        /// <summary>
        /// BOM 变更人
        /// </summary>
        [StringLength(100)]
        public string bomOperatorName { get; set; }
        /// <summary>
        /// BOM 变更人Id
        /// </summary>
        [StringLength(100)]
        public string obsBomOperatorId { get; set; }
    }
}
