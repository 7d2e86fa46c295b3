/*
 * Holds the fields of one sales order for display and editing, deriving from DevExpress MVVM's
 * ViewModelBase but adding no commands or logic. Every property is an auto-property, so none calls
 * the base class's change notification, and a bound view picks up new values only when it reads
 * them again. Besides the named order fields shared with SalesOrderModel, it carries numbered
 * generic slots: Info1 to Info40, Number1 to Number5, Datetime1 to Datetime5 and UploadFile1 to
 * UploadFile5. Unlike SalesOrderModel it has no Guid Id and no Display attributes, so nothing is
 * marked to be skipped by generated layouts.
 */
using DevExpress.Mvvm;
using System;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels
{
    public class SalesOrderViewModel: ViewModelBase
    {
        /// <summary>
        /// The Info slots are plain strings declared out of numeric order; their meanings are not
        /// set by this class.
        /// </summary>
        public string Info7 { get; set; }
        public string Info8 { get; set; }
        public string Info9 { get; set; }
        public string Info10 { get; set; }
        public string Info11 { get; set; }
        public string Info12 { get; set; }
        public string Info6 { get; set; }
        public string Info13 { get; set; }
        public string Info15 { get; set; }
        public string Info16 { get; set; }
        public string Info17 { get; set; }
        public string Info18 { get; set; }
        public string Info19 { get; set; }
        public string Info20 { get; set; }
        public string Info14 { get; set; }
        public string Info5 { get; set; }
        public string Info4 { get; set; }
        public string Info3 { get; set; }
        /// <summary>
        /// Nullable flag, so null is distinct from false.
        /// </summary>
        public Nullable<bool> IsDesigner { get; set; }
        public string Remark { get; set; }
        public string WorkflowNodeName { get; set; }
        /// <summary>
        /// Product type, order type and dealer are carried by name or code, where SalesOrderModel
        /// holds their hidden Guid keys.
        /// </summary>
        public string ProductTypeName { get; set; }

        public string ProductTypeCode { get; set; }
        public string OrderTypeName { get; set; }
        public string DealerName { get; set; }
        public string RoomName { get; set; }
        public string DealerCode { get; set; }

        public string Info1 { get; set; }

        public string Info2 { get; set; }
        public string Info21 { get; set; }
        public string Info22 { get; set; }
        public string Info23 { get; set; }
        public string Info24 { get; set; }

        /// <summary>
        /// Number slots are nullable decimals, so an unset slot is null rather than 0.
        /// </summary>
        public Nullable<decimal> Number4 { get; set; }

        public Nullable<decimal> Number5 { get; set; }

        /// <summary>
        /// Datetime slots are nullable, with no display format set in this class.
        /// </summary>
        public Nullable<System.DateTime> Datetime1 { get; set; }

        public Nullable<System.DateTime> Datetime2 { get; set; }

        public Nullable<System.DateTime> Datetime3 { get; set; }

        public Nullable<System.DateTime> Datetime4 { get; set; }

        public Nullable<System.DateTime> Datetime5 { get; set; }

        /// <summary>
        /// Upload slots hold strings only; this class does not say whether they are paths, tokens
        /// or names.
        /// </summary>
        public string UploadFile1 { get; set; }

        public string UploadFile2 { get; set; }

        public string UploadFile3 { get; set; }

        public string UploadFile4 { get; set; }
        public string UploadFile5 { get; set; }
        /// <summary>
        /// These three are virtual, unlike most properties here, so a derived type may override
        /// them.
        /// </summary>
        public virtual string PackagingFile { get; set; }
        public virtual string JudgmentFile { get; set; }
        public virtual string ExpressDeliveryAddress { get; set; }
        public Nullable<decimal> Number3 { get; set; }

        public Nullable<System.DateTime> TransferDate { get; set; }

        public Nullable<decimal> Number2 { get; set; }
        /// <summary>
        /// Info40 is declared here, apart from the Info25 to Info39 run that follows.
        /// </summary>
        public string Info40 { get; set; }

        public string Info25 { get; set; }

        public string Info26 { get; set; }

        public string Info27 { get; set; }

        public string Info28 { get; set; }

        public string Info29 { get; set; }
        public string Info30 { get; set; }
        public string Info31 { get; set; }
        public string Info32 { get; set; }
        public string Info33 { get; set; }
        public string Info34 { get; set; }
        public string Info35 { get; set; }
        public string Info36 { get; set; }
        public string Info37 { get; set; }
        public string Info38 { get; set; }
        public string Info39 { get; set; }

        public Nullable<decimal> Number1 { get; set; }
        /// <summary>
        /// QuotationPrice, like UrgentPrice below, has no counterpart in SalesOrderModel.
        /// </summary>
        public Nullable<decimal> QuotationPrice { get; set; }
        public string TransferLockPeople { get; set; }
        public Nullable<decimal> DiscountTotal { get; set; }

        public Nullable<System.DateTime> CloseFileDate { get; set; }

        public string RoleGroup { get; set; }
        public Nullable<int> CompleteStatus { get; set; }
        public string DrawingsOrder { get; set; }

        public string EffectDrawing { get; set; }

        public string CloseFileHander { get; set; }

        public string Bill { get; set; }

        public string ProductionStatus { get; set; }

        /// <summary>
        /// The totals and DifferencePrice are independent values; nothing here recalculates one
        /// when another changes.
        /// </summary>
        public Nullable<decimal> TotalSumPrice { get; set; }

        public Nullable<decimal> DifferencePrice { get; set; }

        public Nullable<decimal> TotalSumSellPrice { get; set; }

        public Nullable<decimal> TotalPrice { get; set; }
        public Nullable<decimal> UrgentPrice { get; set; }

        public string Remittance { get; set; }
        public Nullable<bool> IsCloseFile { get; set; }
        public string DesignTel { get; set; }
        public string Designer { get; set; }

        /// <summary>
        /// With no Guid Id in this class, the order is identified only by strings such as this one.
        /// </summary>
        public string SalesOrderId { get; set; }

        public string ParentSalesOrderId { get; set; }

        public string WoodNetOrderId { get; set; }

        public string DesignOrderNo { get; set; }
        public string ERPOrderId { get; set; }

        public string OpenId { get; set; }


        public string Contact { get; set; }


        public string Compname { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// CustomerType and DesignOrderNo are strings with no counterpart in SalesOrderModel.
        /// </summary>
        public string CustomerType { get; set; }

        public string Tel { get; set; }

        public Nullable<System.DateTime> Orderdate { get; set; }

        public Nullable<System.DateTime> Paydate { get; set; }

        public Nullable<System.DateTime> DeliveryDate { get; set; }

        public Nullable<System.DateTime> SecondDeliveryDate { get; set; }

        public Nullable<bool> IsUrgent { get; set; }

        public string Payman { get; set; }

        public Nullable<decimal> PayTotal { get; set; }

        public string PaymanTel { get; set; }

        public string QuoteDescription { get; set; }

        public string CustomerCode { get; set; }

        public string ConsigneePhone { get; set; }

        public string FinalPaymentName { get; set; }

        public Nullable<DateTime> FinalPaymentTime { get; set; }

        public Nullable<decimal> FinalPayment { get; set; }

        public Nullable<int> OrderCnt { get; set; }
        /// <summary>
        /// Spelled DesginId as in SalesOrderModel; binding or copying by name needs this exact
        /// spelling.
        /// </summary>
        public string DesginId { get; set; }
        public string WorkflowFile { get; set; }

        public Nullable<bool> IsShip { get; set; }
        /// <summary>
        /// IsReject is a non-nullable, virtual bool, so it reads false until set, unlike the
        /// nullable flags around it.
        /// </summary>
        public virtual bool IsReject { get; set; }
        public string LockPeople { get; set; }

        public Nullable<decimal> NextCycle { get; set; }
        public Nullable<bool> IsImportConfirmed { get; set; }

        /// <summary>
        /// IsLockProductionOrder and FactoryCode have no counterpart in SalesOrderModel.
        /// </summary>
        public Nullable<bool> IsLockProductionOrder { get; set; }
        public Nullable<int> Quote { get; set; }
        public string ParentOrderId { get; set; }
        public string Auditor { get; set; }

        public string FactoryCode { get; set; }

        public string Logistics { get; set; }

        public string LogisticsTel { get; set; }

        public string LogisticsSingle { get; set; }


        public string Salesman { get; set; }

        public string Consignee { get; set; }

        public string ShippingAddress { get; set; }

        public string DeliveryWay { get; set; }

        public Nullable<DateTime> ActualDeliveryDate { get; set; }

        public string PayType { get; set; }

        public string QuotationType { get; set; }

        public Nullable<decimal> SalesDiscount { get; set; }

        public Nullable<decimal> CostDiscount { get; set; }

        public Nullable<decimal> LogisticsPrice { get; set; }

        /// <summary>
        /// Declared as float?, the same type SalesOrderModel gives as Nullable&lt;float&gt;, so
        /// values copy across without conversion.
        /// </summary>
        public float? LogisticsCycle { get; set; }

        public string Repeat { get; set; }

        public string Decompose { get; set; }
        /// <summary>
        /// Last field: a string with no counterpart in SalesOrderModel.
        /// </summary>
        public string AfterQuoteFile { get; set; }
    }
}
