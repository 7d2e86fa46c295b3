using System.ComponentModel.DataAnnotations;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using System;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    /// <summary>
    /// 项目订单作业批次
    /// </summary>
    public class ProjectOrderJobViewModel
    {
        /// <summary>
        /// Null means the batch belongs to no tenant.
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 主键Id
        /// </summary>
        public Guid Id { get; set; }


        /// <summary>
        /// 作业编码
        /// </summary>
        public string JobCode { get; set; }

        /// <summary>
        /// 批次
        /// </summary>
        [Required]
        public string JobName { get; set; }


        /// <summary>
        /// 作业生成开始时间
        /// </summary>
        public DateTime? JobStartDate { get; set; }

        /// <summary>
        /// 作业生成结束时间
        /// </summary>
        public DateTime? JobEndDate { get; set; }

        /// <summary>
        /// 订单编码
        /// </summary>
        public string SalesOrderId { get; set; }

        /// <summary>
        /// 生产数量
        /// </summary>
        public int ProductCnt { get; set; }

        /// <summary>
        /// 已完工数量
        /// </summary>
        public int FinishedProductCnt { get; set; }

        /// <summary>
        /// MPR复制状态
        /// </summary>
        public virtual MPRCopyStatus MPRCopyStatus { get; set; }


        /// <summary>
        /// Null means a top-level batch. When set, it holds the Id of another batch.
        /// </summary>
        public Guid? ParentId { get; set; }

        /// <summary>
        /// 是否已锁定
        /// </summary>
        public bool IsLocked { get; set; }

        /// <summary>
        /// 锁定人
        /// </summary>
        public string LockedPeople { get; set; }

        /// <summary>
        /// 锁定时间
        /// </summary>
        public DateTime? LockedTime { get; set; }

        /// <summary>
        /// 解锁人
        /// </summary>
        public string UnLockedPeople { get; set; }

        /// <summary>
        /// 解锁时间
        /// </summary>
        public DateTime? UnLockedTime { get; set; }

        /// <summary>
        /// 批量订单类型
        /// </summary>
        public ProjectOrderJobType ProjectOrderJobType { get; set; }

        /// <summary>
        /// 是否导入WCC订单成功
        /// </summary>
        public bool IsImportWCCOrderSuccess { get; set; }

        /// <summary>
        /// 是否作废
        /// </summary>
        public bool IsInvalid { get; set; }

        /// <summary>
        /// 作废人
        /// </summary>
        public string InvalidPeople { get; set; }

        /// <summary>
        /// 作废时间
        /// </summary>
        public DateTime? InvalidTime { get; set; }

        /// <summary>
        /// 作废原因
        /// </summary>
        public string InvalidReason { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 产品编码
        /// </summary>
        public string ProductCatalog { get; set; }

        /// <summary>
        /// 导入生产信息成功
        /// </summary>
        public bool IsImportStandardData { get; set; }

        /// <summary>
        /// 生成标准校对订单
        /// </summary>
        public bool IsCreateOrder { get; set; }
        /// <summary>
        /// 是否已包装
        /// </summary>
        public bool IsStandardOrderPackage { get; set; }

        /// <summary>
        /// 批次状态
        /// </summary>
        public string Status { get; set; }
    }
}
