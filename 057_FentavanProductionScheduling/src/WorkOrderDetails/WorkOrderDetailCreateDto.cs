/*
 * Create payload for one work order detail, checked by DataAnnotations. Wono, OrderId, Status,
 * PlanNo and ItemDetailId are required, and many strings have length caps. Non-nullable value
 * types such as Fleng, Fwidth, Fthk, TakeUpTime, SyncStatus and IsUploadPictures fall back to zero
 * or false when omitted, while their nullable siblings stay null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.ProductionScheduling.ProductionSolutions;

namespace Fentavan.ProductionScheduling.WorkOrderDetails
{
    public class WorkOrderDetailCreateDto
    {
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// [Required] on a non-nullable enum can never fail: an omitted Status binds as the enum's
        /// default member.
        /// </summary>
        [Required]
        public WorkOrderDetailStatus Status { get; set; }
        public DateTime? ScanningDate { get; set; }
        [StringLength(20)]
        public string LastOPCode { get; set; }
        public bool? LastOPStatus { get; set; }
        [StringLength(20)]
        public string NextOPCode { get; set; }
        [StringLength(30)]
        public string Handler { get; set; }
        [StringLength(100)]
        public string OperatePeople { get; set; }
        public DateTime? LastOPTime { get; set; }
        public int? TotalCnt { get; set; }
        public int? ScanCnt { get; set; }
        public int? ProductionTime { get; set; }
        [StringLength(100)]
        public string RetractHandler { get; set; }
        public DateTime? RetractDate { get; set; }
        [StringLength(50)]
        public string ScanType { get; set; }
        [StringLength(32)]
        public string Upi { get; set; }
        [StringLength(255)]
        public string DetailName { get; set; }
        public float? Cleng { get; set; }
        public float? Cwidth { get; set; }
        public float? Cthk { get; set; }
        [StringLength(100)]
        public string Matname { get; set; }
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        /// <summary>
        /// Because ItemDetailId is a nullable Guid, [Required] does reject a missing value here.
        /// </summary>
        [Required]
        public Guid? ItemDetailId { get; set; }
        [StringLength(50)]
        public string Matgrid { get; set; }
        /// <summary>
        /// Plain floats with no Required attribute, so an omitted value becomes 0, unlike the
        /// nullable Cleng, Cwidth and Cthk.
        /// </summary>
        public float Fleng { get; set; }
        public float Fwidth { get; set; }
        public float Fthk { get; set; }
        [StringLength(32)]
        public string CncBarcode1 { get; set; }
        [StringLength(32)]
        public string CncBarcode2 { get; set; }
        [StringLength(32)]
        public string Barcode { get; set; }
        [StringLength(500)]
        public string Routing { get; set; }
        [StringLength(32)]
        public string Prf1 { get; set; }
        [StringLength(32)]
        public string Prf2 { get; set; }
        [StringLength(32)]
        public string Prf3 { get; set; }
        [StringLength(32)]
        public string Prf4 { get; set; }
        [StringLength(50)]
        public string Matid { get; set; }
        public Guid? WorkOrderId { get; set; }
        public Guid? MachineId { get; set; }
        public Guid? WorkGroupId { get; set; }
        [StringLength(20)]
        public string CurrentOPCode { get; set; }
        public int TakeUpTime { get; set; }
        /// <summary>
        /// Single through ProductName have no length caps, so long values pass validation at this
        /// level.
        /// </summary>
        public string Single { get; set; }
        public bool SyncStatus { get; set; }
        public string RowId { get; set; }
        public string MDCode { get; set; }
        public string MDName { get; set; }
        public string WGCode { get; set; }
        public string WGName { get; set; }
        public string EdgeInfo { get; set; }
        public bool? IsRework { get; set; }
        public string ProductName { get; set; }
        public bool IsUploadPictures { get; set; }
        [StringLength(500)]
        public string SpecialProcess { get; set; }
        /// <summary>
        /// Only blank lines separate the StringLength attributes below from their properties, and
        /// C# ignores blank lines, so each attribute still applies to the next property.
        /// </summary>
        [StringLength(80)]

        public string Customer { get; set; }

        [StringLength(30)]
        public string SalesOrderNo { get; set; }

        /// <summary>
        /// All five OrderExtendInfo slots share a 200-character cap, and the update payload repeats
        /// these caps, so a change to one should be made in both.
        /// </summary>
        [StringLength(200)]

        public string OrderExtendInfo1 { get; set; }

        [StringLength(200)]

        public string OrderExtendInfo2 { get; set; }

        [StringLength(200)]

        public string OrderExtendInfo3 { get; set; }

        [StringLength(200)]

        public string OrderExtendInfo4 { get; set; }

        [StringLength(200)]

        public string OrderExtendInfo5 { get; set; }

    }
}
