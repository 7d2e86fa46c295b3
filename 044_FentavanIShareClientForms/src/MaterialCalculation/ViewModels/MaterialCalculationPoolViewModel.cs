/*
 * Holds one order in the calculation pool as a flat row for display. The profile fills it from
 * MaterialCalculationPoolDto by matching property names only. A property renamed here without a
 * matching DTO member is no longer filled and keeps its default value. The order fields repeat
 * those on the order view model, with sales order number, pool status and total area added.
 */
using Fentavan.SplitOrder.MaterialCalculationPools;
using Fentavan.SplitOrder.Orders;
using System;

namespace Fentavan.iShare.Client.Forms.MaterialCalculation.ViewModels
{
    public class MaterialCalculationPoolViewModel
    {
        public System.Guid Id {get;set;}
        public string Articleno {get;set;}
        public string Client {get;set;}
        public string Colour1 {get;set;}
        public string Colour2 {get;set;}
        public string Colour3 {get;set;}
        public string Colour4 {get;set;}
        public string Colour5 {get;set;}
        public string Comm {get;set;}
        public string Customer {get;set;}
        public Nullable<System.DateTime> DeliveryDate {get;set;}
        public string Employee {get;set;}
        public int OrderCnt {get;set;}
        public string OrderId {get;set;}
        public string OrderInfo1 {get;set;}
        public string OrderInfo10 {get;set;}
        public string OrderInfo2 {get;set;}
        public string OrderInfo3 {get;set;}
        public string OrderInfo4 {get;set;}
        public string OrderInfo5 {get;set;}
        public string OrderInfo6 {get;set;}
        public string OrderInfo7 {get;set;}
        public string OrderInfo8 {get;set;}
        public string OrderInfo9 {get;set;}
        public int ProductCnt {get;set;}
        public ProductionType ProductionType {get;set;}
        public string Program {get;set;}
        public string SalesOrderNo {get;set;}
        public Nullable<System.DateTime> ShippingDate {get;set;}
        /// <summary>
        /// Says where the order stands in the pool, using the values of CalculationPoolStatus.
        /// </summary>
        public CalculationPoolStatus CalculationPoolStatus { get; set; }
        /// <summary>
        /// Decimal like the colour area fields on the order view model, not float like the board
        /// sizes.
        /// </summary>
        public decimal TotalOrderArea { get; set; }
    }
}
