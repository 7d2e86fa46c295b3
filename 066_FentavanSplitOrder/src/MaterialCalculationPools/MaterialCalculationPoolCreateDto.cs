/*
 * Input for adding one material calculation pool row, mirroring MaterialCalculationPoolDto without
 * the Id and audit fields. ABP validates the attributes before the service runs: text fields are
 * capped at 30 or 80 characters, and both enums start at a default so they always hold a member.
 */
using Fentavan.SplitOrder.Orders;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MaterialCalculationPools
{
    public class MaterialCalculationPoolCreateDto
    {
        [StringLength(30)]
        public string Articleno { get; set; }
        [StringLength(80)]
        public string Client { get; set; }
        [StringLength(80)]
        public string Colour1 { get; set; }
        [StringLength(80)]
        public string Colour2 { get; set; }
        [StringLength(80)]
        public string Colour3 { get; set; }
        [StringLength(80)]
        public string Colour4 { get; set; }
        [StringLength(80)]
        public string Colour5 { get; set; }
        [StringLength(80)]
        public string Comm { get; set; }
        [StringLength(80)]
        public string Customer { get; set; }
        public DateTime? DeliveryDate { get; set; }
        [StringLength(30)]
        public string Employee { get; set; }
        /// <summary>
        /// [Required] on an int cannot fail, because the value is never null; an omitted OrderCnt
        /// arrives as 0. The same holds for ProductCnt and TotalOrderArea.
        /// </summary>
        [Required]
        public int OrderCnt { get; set; }
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, and StringLength then caps
        /// OrderId at 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(80)]
        public string OrderInfo1 { get; set; }
        [StringLength(80)]
        public string OrderInfo10 { get; set; }
        [StringLength(80)]
        public string OrderInfo2 { get; set; }
        [StringLength(80)]
        public string OrderInfo3 { get; set; }
        [StringLength(80)]
        public string OrderInfo4 { get; set; }
        [StringLength(80)]
        public string OrderInfo5 { get; set; }
        [StringLength(80)]
        public string OrderInfo6 { get; set; }
        [StringLength(80)]
        public string OrderInfo7 { get; set; }
        [StringLength(80)]
        public string OrderInfo8 { get; set; }
        [StringLength(80)]
        public string OrderInfo9 { get; set; }
        [Required]
        public int ProductCnt { get; set; }
        /// <summary>
        /// Enum.GetValues orders members by their underlying value, so element 0 is the
        /// lowest-valued member, which is not necessarily the first one declared. An enum with no
        /// members would make this initializer throw.
        /// </summary>
        [Required]
        public ProductionType ProductionType { get; set; } = ((ProductionType[])Enum.GetValues(typeof(ProductionType)))[0];
        [StringLength(80)]
        public string Program { get; set; }
        [StringLength(30)]
        public string SalesOrderNo { get; set; }
        public DateTime? ShippingDate { get; set; }
        [Required]
        public CalculationPoolStatus CalculationPoolStatus { get; set; } = ((CalculationPoolStatus[])Enum.GetValues(typeof(CalculationPoolStatus)))[0];
        [Required]
        public decimal TotalOrderArea { get; set; }
    }
}
