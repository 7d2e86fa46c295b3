/*
 * Output shape of one material calculation pool row: the order's identifiers, customer and colour
 * texts, counts, dates, production type, pool status and total area. It also inherits the Guid Id
 * and audit fields from AuditedEntityDto, and unlike the create input it carries no validation
 * attributes.
 */
using Fentavan.SplitOrder.Orders;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MaterialCalculationPools
{
    public class MaterialCalculationPoolDto : AuditedEntityDto<Guid>
    {
        public string Articleno { get; set; }

        public string Client { get; set; }

        public string Colour1 { get; set; }

        public string Colour2 { get; set; }

        public string Colour3 { get; set; }

        public string Colour4 { get; set; }

        public string Colour5 { get; set; }

        public string Comm { get; set; }

        public string Customer { get; set; }

        /// <summary>
        /// DeliveryDate and ShippingDate are nullable, so a row can come back without either date.
        /// The counts, the area and both enums always hold a value.
        /// </summary>
        public DateTime? DeliveryDate { get; set; }

        public string Employee { get; set; }

        public int OrderCnt { get; set; }

        public string OrderId { get; set; }

        public string OrderInfo1 { get; set; }

        public string OrderInfo10 { get; set; }

        public string OrderInfo2 { get; set; }

        public string OrderInfo3 { get; set; }

        public string OrderInfo4 { get; set; }

        public string OrderInfo5 { get; set; }

        public string OrderInfo6 { get; set; }

        public string OrderInfo7 { get; set; }

        public string OrderInfo8 { get; set; }

        public string OrderInfo9 { get; set; }

        public int ProductCnt { get; set; }

        public ProductionType ProductionType { get; set; }

        public string Program { get; set; }

        public string SalesOrderNo { get; set; }

        public DateTime? ShippingDate { get; set; }

        public CalculationPoolStatus CalculationPoolStatus { get; set; }

        public decimal TotalOrderArea { get; set; }
    }
}
