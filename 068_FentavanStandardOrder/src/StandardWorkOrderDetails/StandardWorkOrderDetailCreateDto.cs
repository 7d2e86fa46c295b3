/*
 * Input for creating one work-order detail row. StringLength caps length and lets null through,
 * while [Required] rejects null, empty and whitespace-only strings. On value types [Required]
 * never fails, so only OrderId, PlanNo and Wono are actually forced to hold text.
 */
using Fentavan.StandardOrder.StandardWorkOrders;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Fentavan.StandardOrder.StandardWorkOrderDetails
{
    public class StandardWorkOrderDetailCreateDto
    {
        /// <summary>
        /// Barcode and Prf1 to Prf4 share a 32-character cap.
        /// </summary>
        [StringLength(32)]
        public string Barcode { get; set; }

        /// <summary>
        /// Cleng, Cthk and Cwidth are nullable, while Fleng, Fthk and Fwidth below are plain
        /// floats.
        /// </summary>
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
        /// Defaults to the first value Enum.GetValues returns, which is ordered by the unsigned
        /// magnitude of the underlying value. An enum with no members would make First throw.
        /// [Required] on an enum never fails.
        /// </summary>
        [Required]
        public StandardWorkOrderStatus Status { get; set; } = Enum.GetValues(typeof(StandardWorkOrderStatus)).Cast<StandardWorkOrderStatus>().First();

        /// <summary>
        /// A float is a value type, so [Required] passes for any value, including the 0 that an
        /// omitted field holds.
        /// </summary>
        [Required]
        public float Fleng { get; set; }

        [Required]
        public float Fthk { get; set; }

        [Required]
        public float Fwidth { get; set; }

        /// <summary>
        /// Handler, OperatePeople and RetractHandler each allow up to 256 characters.
        /// </summary>
        [StringLength(256)]
        public string Handler { get; set; }

        public bool? IsRework { get; set; }

        /// <summary>
        /// A bool is never null, so false satisfies [Required].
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
        /// One of the three string fields that [Required] actually constrains. It is capped at 30
        /// characters, while PlanNo and Wono allow 40.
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

        [StringLength(500)]
        public string Routing { get; set; }

        public int? ScanCnt { get; set; }

        public DateTime? ScanningDate { get; set; }

        [StringLength(50)]
        public string ScanType { get; set; }

        [StringLength(20)]
        public string Single { get; set; }

        public int? TotalCnt { get; set; }

        [StringLength(50)]
        public string Upi { get; set; }

        [Required]
        [StringLength(40)]
        public string Wono { get; set; }

        public Guid? StandardWorkOrderId { get; set; }
    }
}
