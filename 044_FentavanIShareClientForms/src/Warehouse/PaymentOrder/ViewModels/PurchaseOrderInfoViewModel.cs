/*
 * Holds purchase-order data as plain get/set properties with no logic, validation or links between
 * them, so every value is whatever the caller assigns and totals such as TotalPrice, PayTotal or
 * TailPrice are not derived here from Price, Quantity or TaxRate.
 */
using Fentavan.Warehouse.PaymentOrders;

using System;

namespace Fentavan.iShare.Client.Forms.Warehouse.PaymentOrder.ViewModels
{
    public  class PurchaseOrderInfoViewModel
    {

        public Guid Id { get; set; }

        public string  PayType { get; set; }

        public string  Person { get; set; }

        public string  PONumber { get; set; }

        /// <summary>
        /// Nullable decimals such as Poundage keep null apart from zero, unlike Price and
        /// PurchasePrice, which read 0 when never set.
        /// </summary>
        public decimal ? Poundage { get; set; }

        public decimal  Price { get; set; }

        public DateTime?  PurchaseDate { get; set; }

        public decimal  PurchasePrice { get; set; }

        public decimal? Quantity { get; set; }

        public string  ReceiptType { get; set; }

        public string  Remark { get; set; }

        public string  Remittance { get; set; }

        public string  ReturnPeople { get; set; }

        public string  ReturnReason { get; set; }

        public string  ShippingAddress { get; set; }

        public decimal ? TailPrice { get; set; }

        public string  TakeDeliveryWays { get; set; }

        /// <summary>
        /// TotalPrice is a stored value only; changing UnitPrice or Quantity does not update it.
        /// </summary>
        public decimal  TotalPrice { get; set; }

        public decimal  UnitPrice { get; set; }
        
        public Guid? SupplierId { get; set; }

        public string  PORNumber { get; set; }

        public string  PurchaseStatus { get; set; }

        public string  SupplierCode { get; set; }

        public string  SupplierName { get; set; }

        public Guid? PurchaseOrderTypeId { get; set; }

        /// <summary>
        /// InvoiceType and CompleteStatus are raw ints that read 0 when unassigned; this class maps
        /// them to no names.
        /// </summary>
        public int  InvoiceType { get; set; }

        public decimal  PayTotal { get; set; }

        public decimal  TaxRate { get; set; }

        public decimal ? PaymentBalanceChange { get; set; }

        public string   Payman { get; set; }

        public DateTime? AccountDate { get; set; }

        public DateTime?  AccountingDate { get; set; }

        public DateTime? ArrivalDate { get; set; }

        public string   Auditor { get; set; }

        public string   Bill { get; set; }

        public DateTime?  CloseFileDate { get; set; }

        public string  CloseFileHander { get; set; }

        public int  CompleteStatus { get; set; }

        public string   ConfirmorPeople { get; set; }

        public string  Consignee { get; set; }

        public decimal  CostDiscount { get; set; }

        public DateTime?  DeliverDate { get; set; }

        public string  DeliveryWays { get; set; }

        public DateTime?  EstimateArrivalDate { get; set; }

        public bool  IsCloseFile { get; set; }

        public bool  IsPurchaseOrder { get; set; }

        /// <summary>
        /// IsPurchasePlan has three states (true, false, null), while IsCloseFile and
        /// IsPurchaseOrder are non-nullable and read false when unassigned.
        /// </summary>
        public bool? IsPurchasePlan { get; set; }

        public string  Logistical { get; set; }

        public string  LogisticalOrder { get; set; }

        public string  LogisticalTel { get; set; }

        public decimal ? LogisticsPrice { get; set; }

        public string  OpeningBank { get; set; }

        public int? OrderCycle { get; set; }

        public DateTime?  OrderDate { get; set; }

        public string  Payee { get; set; }

        public string  PaymentAccount { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Creator { get; set; }

        /// <summary>
        /// ErrorCnt and ReturnOrderCnt are plain counts; nothing here keeps them in step with other
        /// properties.
        /// </summary>
        public int ErrorCnt { get; set; }

        public int ReturnOrderCnt { get; set; }

        /// <summary>
        /// CreationTime is not nullable, so an unset value reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime  CreationTime { get; set; }
    }

}
