using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.ProductionSolutionOrders;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels
{
    public class OrderViewModel
    {

        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        [StringLength(30)]
        public string SalesOrderNo { get; set; }

        /// <summary>
        /// Required fails on null, empty or whitespace-only text, and StringLength fails on
        /// anything longer than 30 characters.
        /// </summary>
        [Required]
        [StringLength(30, MinimumLength = 1)]
        public string OrderId { get; set; }

        /// <summary>
        /// Unlike OrderId, this has no length rule, so a parent id longer than 30 characters is not
        /// rejected.
        /// </summary>
        public string ParentOrderId { get; set; }

        /// <summary>
        /// MinimumLength = 0 lets an empty string through, and null also passes because
        /// StringLength accepts null and there is no Required here.
        /// </summary>
        [StringLength(256, MinimumLength = 0)]
        public string Handler { get; set; }

        [StringLength(256, MinimumLength = 0)]
        public string DataAuditor { get; set; }

        [StringLength(256)]
        public string DwgAuditor { get; set; }

        [Required]
        public AuditStatus AuditStatus { get; set; }

        [Display(AutoGenerateField = false)]
        public int Status { get; set; }

        [Required]
        public bool IsUrgent { get; set; }

        [Required]
        public bool IsWccOrder { get; set; }

        /// <summary>
        /// HH is the 24-hour clock and ss adds seconds, so a quarter past two in the afternoon
        /// shows as 14:15:00.
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime CreationTime { get; set; }
        public bool IsGeneratePackage { get; set; }
        public string GeneratePackageHandler { get; set; }
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? GeneratePackageTime { get; set; }

        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? DateCreate { get; set; }

        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? Lchange { get; set; }

        [StringLength(80)]
        public string Comm { get; set; }

        [StringLength(30)]
        public string Articleno { get; set; }

        [StringLength(30)]
        public string Employee { get; set; }

        [StringLength(80)]
        public string Customer { get; set; }


        [StringLength(80)]
        public string Client { get; set; }

        [StringLength(80)]
        public string Program { get; set; }

        /// <summary>
        /// ProductCnt and OrderCnt are plain ints, so an unset count reads as 0 rather than null.
        /// </summary>
        [Required]
        public int ProductCnt { get; set; }

        public bool SolutionReject { get; set; }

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
        public string OrderInfo1 { get; set; }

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

        [StringLength(80)]
        public string OrderInfo10 { get; set; }

        public int OrderCnt { get; set; }

        public DateTime? DeliveryDate { get; set; }

        public DateTime? ShippingDate { get; set; }

        public DateTime? WarehousDate { get; set; }

        [StringLength(255)]
        public string TextShort { get; set; }

        [StringLength(255)]
        public string TextLong { get; set; }

        /// <summary>
        /// IsException is bool?, so it has three states (null, false, true), and ExceptionDate may
        /// also be null.
        /// </summary>
        public bool? IsException { get; set; }

        public DateTime? ExceptionDate { get; set; }
        public int? PackageType { get; set; }
        public int? PackageQtys { get; set; }

        [StringLength(256)]
        public string Admiter { get; set; }

        public DateTime? AdmitDate { get; set; }
        /// <summary>
        /// Only Price1 to Price5 are declared here. Price6 to Price10 come later beside
        /// OrderExtendId, giving the same ten price names as OrderExtendViewModel.
        /// </summary>
        public decimal? Price1 { get; set; }

        public decimal? Price2 { get; set; }

        public decimal? Price3 { get; set; }

        public decimal? Price4 { get; set; }

        public decimal? Price5 { get; set; }

        public DateTime? ActualDeliveryDate { get; set; }

        public bool? IsShip { get; set; }

        [StringLength(30)]
        public string OperatePeople { get; set; }

        public DateTime? ProcessTime { get; set; }

        [StringLength(30)]
        public string Logistics { get; set; }

        [StringLength(150)]
        public string Remark { get; set; }

        [StringLength(150)]
        public string NumberPlate { get; set; }

        [Required]
        public ProductionType ProductionType { get; set; }

        [StringLength(80)]
        public string DoorColour { get; set; }

        [StringLength(50)]
        public string LevelIndex { get; set; }

        [StringLength(50)]
        public string AuditName { get; set; }
        [StringLength(50)]
        public string RoomName { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }


        /// <summary>
        /// These Guid? links are hidden and nullable, so a missing factory, status or sales order
        /// is null rather than Guid.Empty.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? FactoryId { get; set; }

        [Display(AutoGenerateField = false)]
        public Guid? OrderStatusId { get; set; }

        [Display(AutoGenerateField = false)]
        public Guid? SalesOrderId { get; set; }

        public int CheckPxmCount { get; set; }

        [Display(AutoGenerateField = false)]
        public bool IsEdited { get; set; }


        /// <summary>
        /// InBoundCount and OutBoundCount are int?, so an unset count is null rather than 0.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int? InBoundCount { get; set; }

        [Display(AutoGenerateField = false)]
        public int? OutBoundCount { get; set; }

        [Display(AutoGenerateField = false)]
        public bool IsStandardPart { get; set; }

        [Display(AutoGenerateField = false)]
        public string StandardPartCode { get; set; }

        [Display(AutoGenerateField = false)]
        public int CheckChangeCount { get; set; }

        public int CheckMetailPassCount { get; set; }

        public int CheckMetailErrorCount { get; set; }

        [Display(AutoGenerateField = false)]
        public string Salesman { get; set; }

        /// <summary>
        /// The blank line does not detach this attribute, so it still hides FinalPayment.
        /// FinalPayment is a non-nullable decimal that defaults to 0, unlike the decimal? on
        /// SalesOrderViewModel.
        /// </summary>
        [Display(AutoGenerateField = false)]

        public decimal FinalPayment { get; set; }


        public string Address { get; set; }

        public string Tel { get; set; }

       
        public string Contact { get; set; }



        [Display(AutoGenerateField = false)]
        public int ShippingAppointmentPackageCnt { get; set; }

        [Display(AutoGenerateField = false)]
        public string DealerShipName { get; set; }

        [Display(AutoGenerateField = false)]
        public Guid? DealerId { get; set; }

        [Display(AutoGenerateField = false)]
        public Guid? CustomerId { get; set; }


        public DateTime? ProductTime { get; set; }

        public string IpAddress { get; set; }

        public string DataBaseName { get; set; }

        /// <summary>
        /// Virtual, so a derived type can override these flags; each is false until set.
        /// </summary>
        public virtual bool IsManualOrder { get; set; }
        public virtual bool IsSyncSucceed { get; set; }

        public virtual bool IsRemedyOrder { get; set; }
        /// <summary>
        /// Non-nullable, so an order with no quotation reads 0 here, while GenerateQuoteTime below
        /// stays null.
        /// </summary>
        public decimal SplitOrderQuotationPrice { get; set; }

        public DateTime? GenerateQuoteTime { get; set; }

        public bool IsGenerateQuote { get; set; }

        public bool IsQuotePass { get; set; }

        public string GenerateQuoteHandler { get; set; }

        public bool IsCreateProductionSolution { get; set; }

        [Display(AutoGenerateField = false)]
        public  Guid? ProductionSolutionOrderId { get; set; }

        public PriorityColor PriorityColor { get; set; }
        public decimal TotalOrderArea { get; set; }

        [Display(AutoGenerateField = false)]
        public Guid? OrderExtendId { get; set; }

        public decimal? Price6 { get; set; }

        public decimal? Price7 { get; set; }

        public decimal? Price8 { get; set; }

        public decimal? Price9 { get; set; }

        public decimal? Price10 { get; set; }


        /// <summary>
        /// Unlike OrderExtendViewModel, these Info fields carry no StringLength(500), so a
        /// 600-character text passes validation on this model but fails on the extension model.
        /// </summary>
        public string Info01 { get; set; }

        public string Info02 { get; set; }

        public string Info03 { get; set; }

        public string Info04 { get; set; }

        public string Info05 { get; set; }



        [Display(AutoGenerateField = false)]
        public decimal ProjectedArea { get; set; }

        [Display(AutoGenerateField = false)]
        public bool IsImportProduct { get; set; }


        [Display(AutoGenerateField = false)]
        public OrderType OrderType { get; set; }


        /// <summary>
        /// TotalWeight is a float? rather than a decimal, so it holds binary floating-point values
        /// and need not keep decimal fractions exactly.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public float? TotalWeight { get; set; }

        [Display(AutoGenerateField = false)]
        public string SeparatePallet { get; set; }

        [Display(AutoGenerateField = false)]
        public string DesignName { get; set; }


        public DateTime? OrderPoolRejectCompletionDate { get; set; }

        public string OrderPoolRejectHandler { get; set; }
    }
}
