/*
 * Holds one quote type result row for the audit view. It links an order and a sales order to a
 * quote type code and a processing status.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.QuoteTypeResults;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit.ViewModels
{
    /// <summary>
    /// 订单类型维护表作为审核表视图对象
    /// </summary>
    public class QuoteTypeResultViewModel
    {
        /// <summary>
        /// AutoGenerateField = false keeps this member and the others marked the same way out of
        /// any columns a UI builds automatically from Display attributes.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public string OrderId { get; set; }

        /// <summary>
        /// The extra fields are held as one string, not as typed members.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string QuoteResultExtraFields { get; set; }

        [Display(AutoGenerateField = false)]
        public Guid? QuoteTypeId { get; set; }

        public string QuoteTypeCode { get; set; }

        [Display(AutoGenerateField = false)]
        public Guid SalesOrderId { get; set; }

        public string SalesOrderNo { get; set; }

        public ProcessingStatusType ProcessingStatusType { get; set; }

        [Display(AutoGenerateField = false)]
        public string QuoteResultExtraFields2 { get; set; }
    }
}
