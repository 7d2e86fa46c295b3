/*
 * Holds one order's header fields and its item list for creation, with DataAnnotations attributes
 * for a validator to check. OrderId is the only required field. The other strings carry either
 * just an upper StringLength bound, which lets null through, or no attribute at all. Dates,
 * counts, flags and the audit fields have no attributes, so omitted values arrive as null for the
 * nullable dates and as 0 or false for the value types. OrderItemCreateDtos has no initializer, so
 * it is null unless the caller sets it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.OrderItems;

namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// An order to create with its items, as an import reads it from the source database, an Excel
    /// template (fields are set by name) or the audit screen. Limits as in OrderConsts.
    /// </summary>
    public class OrderCreateDto
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only text; StringLength then accepts only
        /// lengths from OrderIdMinLength to OrderIdMaxLength, both ends included.
        /// </summary>
        [Required]
        [StringLength(OrderConsts.OrderIdMaxLength, MinimumLength = OrderConsts.OrderIdMinLength)]
        public string OrderId { get; set; }
        [StringLength(OrderConsts.CommMaxLength)]
        public string Comm { get; set; }
        [StringLength(OrderConsts.ArticlenoMaxLength)]
        public string Articleno { get; set; }
        [StringLength(OrderConsts.EmployeeMaxLength)]
        public string Employee { get; set; }
        [StringLength(OrderConsts.CustomerMaxLength)]
        public string Customer { get; set; }
        [StringLength(OrderConsts.ClientMaxLength)]
        public string Client { get; set; }
        [StringLength(OrderConsts.ProgramMaxLength)]
        public string Program { get; set; }
        /// <summary>
        /// Design has no length attribute, so any length passes here.
        /// </summary>
        public string Design { get; set; }
        /// <summary>
        /// The four dates are nullable and stay null when not supplied; nothing checks their range
        /// or their order against each other.
        /// </summary>
        public DateTime? DateCreate { get; set; }
        public DateTime? Lchange { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public DateTime? ShippingDate { get; set; }
        [StringLength(OrderConsts.Colour1MaxLength)]
        public string Colour1 { get; set; }
        [StringLength(OrderConsts.Colour2MaxLength)]
        public string Colour2 { get; set; }
        [StringLength(OrderConsts.Colour3MaxLength)]
        public string Colour3 { get; set; }
        [StringLength(OrderConsts.Colour4MaxLength)]
        public string Colour4 { get; set; }
        [StringLength(OrderConsts.Colour5MaxLength)]
        public string Colour5 { get; set; }
        [StringLength(OrderConsts.OrderInfo1MaxLength)]
        public string OrderInfo1 { get; set; }
        [StringLength(OrderConsts.OrderInfo2MaxLength)]
        public string OrderInfo2 { get; set; }
        [StringLength(OrderConsts.OrderInfo3MaxLength)]
        public string OrderInfo3 { get; set; }
        [StringLength(OrderConsts.OrderInfo4MaxLength)]
        public string OrderInfo4 { get; set; }
        [StringLength(OrderConsts.OrderInfo5MaxLength)]
        public string OrderInfo5 { get; set; }
        [StringLength(OrderConsts.OrderInfo6MaxLength)]
        public string OrderInfo6 { get; set; }
        [StringLength(OrderConsts.OrderInfo7MaxLength)]
        public string OrderInfo7 { get; set; }
        [StringLength(OrderConsts.OrderInfo8MaxLength)]
        public string OrderInfo8 { get; set; }
        [StringLength(OrderConsts.OrderInfo9MaxLength)]
        public string OrderInfo9 { get; set; }
        [StringLength(OrderConsts.OrderInfo10MaxLength)]
        public string OrderInfo10 { get; set; }
        [StringLength(OrderConsts.TextShortMaxLength)]
        public string TextShort { get; set; }
        [StringLength(OrderConsts.TextLongMaxLength)]
        public string TextLong { get; set; }
        /// <summary>
        /// Non-nullable values: an omitted OrderCnt or CheckPxmCount arrives as 0 and an omitted
        /// IsWccOrder as false, the same as an explicit 0 or false.
        /// </summary>
        public int OrderCnt { get; set; }
        public int CheckPxmCount { get; set; }
        public bool IsWccOrder { get; set; }

        public string ParentOrderId { get; set; }
        /// <summary>
        /// An omitted AuditStatus takes the enum's zero value, and no attribute checks that the
        /// number is a defined member.
        /// </summary>
        public AuditStatus AuditStatus { get; set; }
        public string AuditName { get; set; }
        public string DataAuditor { get; set; }
        public int Status { get; set; }
        public string Remark { get; set; }
        public string LevelIndex { get; set; }
        public bool IsRemedyOrder { get; set; }
        public bool IsEdited { get; set; }
        public string DesignName { get; set; }
        /// <summary>
        /// ProjectedArea carries no range attribute, so zero or negative values pass validation.
        /// </summary>
        public decimal ProjectedArea { get; set; }

        /// <summary>
        /// The items of the order, created with it.
        /// </summary>
        public List<OrderItemCreateDto> OrderItemCreateDtos { get; set; }
    }
}
