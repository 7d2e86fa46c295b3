/*
 * Input for updating one work-order detail row, with the same fields and length caps as the create
 * DTO. StringLength lets null through, while [Required] on a string rejects null, empty and
 * whitespace-only text. On value types [Required] never fails, so only OrderId, PlanNo and Wono
 * are forced to carry text.
 */
using Fentavan.StandardOrder.StandardWorkOrders;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardWorkOrderDetails
{
    public class StandardWorkOrderDetailUpdateDto
    {
        /// <summary>
        /// Same 32-character cap as Prf1 to Prf4.
        /// </summary>
        [StringLength(32)]
        public string Barcode { get; set; }

        public float? Cleng { get; set; }

        [StringLength(50)]
        public string CncBarcode1 { get; set; }

        [StringLength(50)]
        public string CncBarcode2 { get; set; }

        public float? Cthk { get; set; }

        [StringLength(20)]
        public string CurrentOPCode { get; set; }

        public float? Cwidth { get; set; }

        [StringLength(255)]
        public string DetailName { get; set; }

        /// <summary>
        /// [Required] cannot fail on a float, so an omitted Fleng, Fthk or Fwidth stays 0.
        /// </summary>
        [Required]
        public float Fleng { get; set; }

        [Required]
        public float Fthk { get; set; }

        [Required]
        public float Fwidth { get; set; }

        [StringLength(256)]
        public string Handler { get; set; }

        public bool? IsRework { get; set; }

        /// <summary>
        /// false satisfies [Required] just as true does.
        /// </summary>
        [Required]
        public bool IsUploadPictures { get; set; }

        public Guid? ItemDetailId { get; set; }

        [StringLength(20)]
        public string LastOPCode { get; set; }

        public bool? LastOPStatus { get; set; }

        public DateTime? LastOPTime { get; set; }

        public Guid? MachineId { get; set; }

        [StringLength(50)]
        public string Matgrid { get; set; }

        [StringLength(50)]
        public string Matid { get; set; }

        [StringLength(100)]
        public string Matname { get; set; }

        [StringLength(20)]
        public string NextOPCode { get; set; }

        [StringLength(256)]
        public string OperatePeople { get; set; }

        /// <summary>
        /// Capped at 30 characters, shorter than PlanNo and Wono at 40.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        [Required]
        [StringLength(40)]
        public string PlanNo { get; set; }

        [StringLength(32)]
        public string Prf1 { get; set; }

        [StringLength(32)]
        public string Prf2 { get; set; }

        [StringLength(32)]
        public string Prf3 { get; set; }

        [StringLength(32)]
        public string Prf4 { get; set; }

        public int? ProductionTime { get; set; }

        [StringLength(30)]
        public string ProductName { get; set; }

        public DateTime? RetractDate { get; set; }

        [StringLength(256)]
        public string RetractHandler { get; set; }

        /// <summary>
        /// Routing allows up to 500 characters, the longest cap in this class.
        /// </summary>
        [StringLength(500)]
        public string Routing { get; set; }

        public int? ScanCnt { get; set; }

        public DateTime? ScanningDate { get; set; }

        [StringLength(50)]
        public string ScanType { get; set; }

        [StringLength(20)]
        public string Single { get; set; }

        /// <summary>
        /// Unlike the create DTO, this has no default initializer, so an omitted status becomes the
        /// enum's zero value. [Required] does not catch that, because an enum is never null.
        /// </summary>
        [Required]
        public StandardWorkOrderStatus Status { get; set; }

        public int? TotalCnt { get; set; }

        [StringLength(50)]
        public string Upi { get; set; }

        [Required]
        [StringLength(40)]
        public string Wono { get; set; }

        /// <summary>
        /// Nullable, unlike WorkOrderId on the tracking-card and capacity DTOs.
        /// </summary>
        public Guid? StandardWorkOrderId { get; set; }
    }
}
