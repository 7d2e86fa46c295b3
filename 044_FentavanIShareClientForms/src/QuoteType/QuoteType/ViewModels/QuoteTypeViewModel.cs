/*
 * Form model for a quote type whose DataAnnotations attributes drive validation and field
 * generation: the code is required, several strings have length caps, and some properties are kept
 * out of generated fields.
 */
using Fentavan.SplitOrder.QuoteTypes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels
{
    public class QuoteTypeViewModel
    {
        /// <summary>
        /// AutoGenerateField = false keeps Id out of automatically generated UI fields while it
        /// still travels with the model.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual Guid Id { get; set; }

        /// <summary>
        /// Required rejects null or empty codes, and StringLength makes a 31-character code fail
        /// validation.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string QuoteTypeCode { get; set; }

        [StringLength(150)]
        public string QuoteTypeName { get; set; }

        [StringLength(500)]
        public string Remark { get; set; }

        [StringLength(150)]
        public string GroupField { get; set; }

        /// <summary>
        /// Has no length attribute, unlike the neighbouring strings, so any length passes
        /// validation.
        /// </summary>
        public string QuoteTypeExpression { get; set; }

        [Display(AutoGenerateField = false)]
        public QuoteComputeType QuoteComputeType { get; set; }

        /// <summary>
        /// Nullable, so a quote type can have no data source Guid at all; it is also hidden from
        /// generated fields.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual Guid? QuoteTypeDataSourceId { get; set; }

        /// <summary>
        /// 报价页面标题名称
        /// </summary>
        public string QuoteHeaderName { get; set; }

        /// <summary>
        /// 报价结果标题名称
        /// </summary>
        public string QuoteResultHeaderName { get; set; }

        /// <summary>
        /// 订单源类型
        /// </summary>
        public virtual string OrderSourceType { get; set; }

        /// <summary>
        /// 当前报价价格
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual decimal QuotationTypePrice { get; set; }

        /// <summary>
        /// 是否启用后处理
        /// </summary>
        public virtual bool IsAfter { get; set; }

        /// <summary>
        /// 是否启用报价
        /// </summary>
        public virtual bool IsEnable { get; set; }
    }
}
