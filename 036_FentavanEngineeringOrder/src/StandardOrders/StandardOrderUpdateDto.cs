/*
 * Holds the values a client sends to change a standard order. DataAnnotations attributes set
 * length caps on the text fields and mark the required members. The class has no Id, so the order
 * to change is identified outside this object. Value-type members marked [Required] (int, bool and
 * decimal) can never be null, so each passes that check and holds 0, false or 0m when left unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.ObjectExtending;

namespace Fentavan.EngineeringOrder.StandardOrders
{
    public class StandardOrderUpdateDto
    {
        
        /// <summary>
        /// Address, Contact, ExpressDeliveryAddress and LogDeliveryAddress share a 300-character
        /// cap, and a null value passes StringLength.
        /// </summary>
        [StringLength(300)]
        public string Address { get; set; }

        public DateTime? AdmitDate { get; set; }

        /// <summary>
        /// Admiter, ClosingPerson, Consignee and DealerShipName allow up to 256 characters, far
        /// more than the 20-character caps on DataAuditor, DwgAuditor and Handler.
        /// </summary>
        [StringLength(256)]
        public string Admiter { get; set; }

        [StringLength(30)]
        public string Articleno { get; set; }

        [StringLength(50)]
        public string AuditName { get; set; }

        /// <summary>
        /// AuditStatus, Status and ProductionType are plain ints, and nothing in this class limits
        /// their range, so any int value passes validation.
        /// </summary>
        [Required]
        public int AuditStatus { get; set; }

        [Required]
        public int CheckChangeCount { get; set; }

        [Required]
        public int CheckMetailErrorCount { get; set; }

        [Required]
        public int CheckMetailPassCount { get; set; }

        [Required]
        public int CheckPxmCount { get; set; }

        [StringLength(80)]
        public string Client { get; set; }

        [StringLength(256)]
        public string ClosingPerson { get; set; }

        public DateTime? ClosingTime { get; set; }

        /// <summary>
        /// Colour1 to Colour5 and DoorColour are each checked on their own against an 80-character
        /// cap, so an 81-character Colour3 fails even if the others are short.
        /// </summary>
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

        [StringLength(256)]
        public string Consignee { get; set; }

        [StringLength(300)]
        public string Contact { get; set; }

        [StringLength(80)]
        public string Customer { get; set; }

        [StringLength(20)]
        public string DataAuditor { get; set; }

        public DateTime? DateCreate { get; set; }

        public Guid? DealerId { get; set; }

        [StringLength(256)]
        public string DealerShipName { get; set; }

        public DateTime? DeliveryDate { get; set; }

        [StringLength(50)]
        public string DeliveryWay { get; set; }

        [StringLength(30)]
        public string Design { get; set; }

        [StringLength(80)]
        public string DoorColour { get; set; }

        [StringLength(20)]
        public string DwgAuditor { get; set; }

        [StringLength(30)]
        public string Employee { get; set; }

        public DateTime? ExceptionDate { get; set; }

        [StringLength(300)]
        public string ExpressDeliveryAddress { get; set; }

        /// <summary>
        /// ExtraProperties is a plain string with no length cap here, so a value of any length
        /// passes validation.
        /// </summary>
        public string ExtraProperties { get; set; }

        public Guid? FactoryId { get; set; }

        [StringLength(20)]
        public string FCode { get; set; }

        /// <summary>
        /// FinalPayment is a decimal, so an amount such as 0.10 is held exactly rather than rounded
        /// as a float would be; an unset value is 0m.
        /// </summary>
        [Required]
        public Decimal FinalPayment { get; set; }

        [StringLength(20)]
        public string Handler { get; set; }

        public int? InBoundCount { get; set; }

        [Required]
        public bool IsClose { get; set; }

        [Required]
        public bool IsCreateProductionSolution { get; set; }

        [Required]
        public bool IsEdited { get; set; }

        /// <summary>
        /// IsException is the only bool? and has no [Required], so it can be null, while every
        /// other flag is always true or false.
        /// </summary>
        public bool? IsException { get; set; }

        [Required]
        public bool IsStandardPart { get; set; }

        [Required]
        public bool IsUrgent { get; set; }

        [Required]
        public bool IsWccOrder { get; set; }

        public DateTime? Lchange { get; set; }

        [StringLength(300)]
        public string LogDeliveryAddress { get; set; }

        [StringLength(50)]
        public string Logistics { get; set; }

        [StringLength(50)]
        public string LogisticsTel { get; set; }

        [Required]
        public int OrderCnt { get; set; }

        public Guid? OrderExtendId { get; set; }

        /// <summary>
        /// OrderId must be non-null, non-empty and at most 30 characters. ParentOrderId and
        /// SalesOrderNo use the same 30-character cap but may be null.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        /// <summary>
        /// The ten OrderInfo fields are declared in text order (1, 10, then 2 to 9). Each is capped
        /// at 80 characters, and declaration order has no effect on validation.
        /// </summary>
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

        public Guid? OrderStatusId { get; set; }

        /// <summary>
        /// InBoundCount, OutBoundCount, PackageQtys and PackageType are int?, so null stays
        /// distinct from 0 for each of them.
        /// </summary>
        public int? OutBoundCount { get; set; }

        public int? PackageQtys { get; set; }

        public int? PackageType { get; set; }

        [StringLength(30)]
        public string ParentOrderId { get; set; }

        [Required]
        public int ProductCnt { get; set; }

        [Required]
        public int ProductionType { get; set; }

        [StringLength(80)]
        public string Program { get; set; }

        [StringLength(150)]
        public string Remark { get; set; }

        public DateTime? ShippingDate { get; set; }

        [StringLength(32)]
        public string StandardPartCode { get; set; }

        [Required]
        public int Status { get; set; }

        /// <summary>
        /// TextLong and TextShort share the same 255-character cap.
        /// </summary>
        [StringLength(255)]
        public string TextLong { get; set; }

        [StringLength(255)]
        public string TextShort { get; set; }

        public DateTime? WarehousDate { get; set; }

        [StringLength(50)]
        public string WSCode { get; set; }

        [StringLength(30)]
        public string SalesOrderNo { get; set; }

    }
}
