using Fentavan.Warehouse.PaymentOrders;
using System;

namespace Fentavan.iShare.Client.Forms.Warehouse.PaymentOrder.ViewModels
{
    /// <summary>
    /// Flat holder for one supplier payment order row shown in lists and forms; every property is a
    /// plain settable auto-property with no validation or derived values.
    /// </summary>
    public class PaymentOrderViewModel
    {

        /// <summary>
        /// Guid identity of the record; Guid.Empty when not assigned, since the type is a
        /// non-nullable struct.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 采购金额
        /// </summary>
        public decimal? AmountOfmoney { get; set; }

        /// <summary>
        /// 各笔已付款
        /// </summary>
        public decimal? AmountPaid { get; set; }

        /// <summary>
        /// 审核日期
        /// </summary>
        public DateTime? ApprovedDate { get; set; }
        /// <summary>
        /// 发票附件
        /// </summary>
        public string InvoiceAttachment { get; set; }

        /// <summary>
        /// 末次付款日期
        /// </summary>
        public DateTime? LastPaymentDate { get; set; }

        /// <summary>
        /// 应付款
        /// </summary>
        public decimal? PayableAmount { get; set; }

        /// <summary>
        /// 付款人
        /// </summary>
        public string Payer { get; set; }

        /// <summary>
        /// 付款日期
        /// </summary>
        public DateTime? PaymentDate { get; set; }


        /// <summary>
        /// 付款单编号
        /// </summary>
        public string PaymentOrderNo { get; set; }
        /// <summary>
        /// 付款来源
        /// </summary>
        public string PaySource { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public string Reviewer { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public PaymentOrderStatus? Status { get; set; }

        /// <summary>
        /// 付款单状态
        /// </summary>
        public string PaymentOrderStatus { get; set; }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string SupplierCode { get; set; }

        /// <summary>
        /// 供应商简称
        /// </summary>
        public string SupplierName { get; set; }
        /// <summary>
        /// 附件
        /// </summary>
        public string  Attachments { get; set; } 

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }
    }


}
