using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SalesOrder.SalesOrderQuotes;

namespace Fentavan.iShare.Client.Forms.ContractOrder.ViewModels
{
    /// <summary>
    /// 合同订单视图类型
    /// </summary>
    public class ContractOrderQuoteViewModel
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual Guid Id { get; set; }

        /// <summary>
        /// 合同订单号
        /// </summary>
        public virtual String ContractOrderId { get; set; }

        /// <summary>
        /// 订单原价
        /// </summary>
        public virtual decimal OriginalOrderPoints { get; set; }

        /// <summary>
        /// 工厂交货周期
        /// </summary>
        public virtual int LeadTime { get; set; }

        /// <summary>
        /// 订单折扣价
        /// </summary>
        public decimal DiscountedPoints { get; set; }


        /// <summary>
        /// 总经销商应付款
        /// </summary>
        public decimal TotalDistributorPoints { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get; set; }

        /// <summary>
        /// 折扣方案编码
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual string DiscountCode { get; set; }

        /// <summary>
        /// 折扣方案名称
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual string DiscountName { get; set; }

        /// <summary>
        /// 折扣方案系数
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual decimal ContractOrderDiscountFactor { get; set; }

        /// <summary>
        /// 报价单折扣系数
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual decimal SalesOrderDiscountFactor { get; set; }

        /// <summary>
        /// 订单折扣系数
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual decimal ActualOrderDiscountFactor { get; set; }

        /// <summary>
        /// 加减点
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual decimal IncreaseDecreasePoints { get; set; }

        /// <summary>
        /// 订单折扣扣点
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual decimal OrderDiscountPoints { get; set; }

        /// <summary>
        /// 订单折扣点数
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual decimal ActualOrderDiscountPoints { get; set; }

        /// <summary>
        /// 操作状态
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual ProcessingStatusType OperateStatusType { get; set; }

        /// <summary>
        /// 是否套料
        /// </summary>
        public bool IsKitting { get; set; }

        /// <summary>
        /// 是否退回
        /// </summary>
        public bool IsRejecting { get; set; }
    }
}
